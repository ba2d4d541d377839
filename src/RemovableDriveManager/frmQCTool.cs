using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Zalvibex;
using Ini;
using System.Management;

namespace RemovableDriveManager
{
    public partial class frmQCTool: Form
    {
        public string BasePath = Application.StartupPath + "\\USBDeview\\";
        private string iniPath = Application.StartupPath + "\\USBDeview\\Format.ini";
        private bool QCToolRunning = false;
        private CmdProcessor Cmd = null;
        public string DeviceList = "";

        string ResetPID = "";
        string ResetVID = "";

        public frmQCTool()
        {
            InitializeComponent();
        }

        private void frmQCTool_Load(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            btnRefresh.Enabled = false;
            // Settings load before the count thread starts. Start stays disabled until a count is
            // posted.
            LoadSettings(iniPath);

            // Fires a thread that updates the "Approved Media" count
            Thread QCToolProcess = new Thread(new ThreadStart(QCToolThread));
            QCToolProcess.IsBackground = true;
            QCToolProcess.Start(); 
        }

        private void rbSNIncrease_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSNIncrease.Checked)
            {
                txtPrefix.Enabled = true;
                cbTimeStamp.Enabled = true;
                txtStart.Enabled = true;
                txtCount.Enabled = true;
                if (cmbSetDigit.SelectedIndex == 0)
                {
                    cmbSetDigit.SelectedIndex = 1;
                }
                // Increase mode drops the "8" length. If "8" is selected, the selection first
                // moves to "10" so it is not left on the removed item. After removal, "10" becomes
                // index 0.
                cmbSetDigit.Items.RemoveAt(0);
            }
            else
            {
                txtPrefix.Enabled = false;
                cbTimeStamp.Checked = false;
                cbTimeStamp.Enabled = false;
                txtStart.Enabled = false;
                txtCount.Enabled = false;
                // This puts back the "8" removed above. CheckedChanged fires on both check and
                // uncheck, so every removal has exactly one matching insert.
                cmbSetDigit.Items.Insert(0, "8");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The tool thread may set Cmd to null at any moment, so it is read once.
            CmdProcessor cmd = Cmd;
            if (cmd != null)
            {
                // Any failure from Kill is ignored so that the dialog always closes.
                cmd.CancelOperation();
                try
                {
                    cmd.Kill();
                }
                catch (System.Exception)
                {
                }
                Cmd = null;
            }

            this.Close();
        }

        private void txtVolumeLabel_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the box until the label holds only letters or digits. An
            // empty label passes.
            for (int i = 0; i < txtVolumeLabel.TextLength; i++)
            {
                if (!Char.IsLetterOrDigit(txtVolumeLabel.Text, i))
                    {
                        MessageBox.Show("The Volume Label can only contains letters (A-Z) and/or numbers (0-9).");
                        e.Cancel = true;
                        return;
                    }
            }
        }

        private void btnDiskImagePath_Click(object sender, EventArgs e)
        {
            // Each browse button sets its own filter because btnLoad_Click switches fodBrowse to
            // the INI filter.
            fodBrowse.Filter = "All Files (*.*)|*.*";
            DialogResult dr = fodBrowse.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtDiskImagePath.Text = fodBrowse.FileName;
                txtDiskImagePath.SelectionStart = txtDiskImagePath.TextLength;
                txtDiskImagePath.SelectionLength = 0;
            }
        }

        private void btnISOPath_Click(object sender, EventArgs e)
        {
            fodBrowse.Filter = "All Files (*.*)|*.*";
            DialogResult dr = fodBrowse.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtISOPath.Text = fodBrowse.FileName;
                txtISOPath.SelectionStart = txtISOPath.TextLength;
                txtISOPath.SelectionLength = 0;
            }
        }

        private void btnCopyFilePath_Click(object sender, EventArgs e)
        {
            DialogResult dr = fldBrowse.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                txtCopyFilePath.Text = fldBrowse.SelectedPath;
                txtCopyFilePath.SelectionStart = txtCopyFilePath.TextLength;
                txtCopyFilePath.SelectionLength = 0;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (cbWriteDiskImage.Checked)
                if (!File.Exists(txtDiskImagePath.Text))
                {
                    MessageBox.Show("The file path entered for the Disk Image is invalid!");
                    // Start closes the dialog with DialogResult OK only once every path is valid;
                    // None keeps it open.
                    DialogResult = DialogResult.None;
                    return;
                }

            if (cbLoadISO.Checked)
                if (!File.Exists(txtISOPath.Text))
                {
                    MessageBox.Show("The file path entered for the ISO Path is invalid!");
                    DialogResult = DialogResult.None;
                    return;
                }

            if (cbCopyFile.Checked)
                if (!Directory.Exists(txtCopyFilePath.Text))
                {
                    MessageBox.Show("The folder path entered for Copy File is invalid!");
                    DialogResult = DialogResult.None;
                    return;
                }

            // The timer is stopped before saving so the Start value written is the one on screen.
            if (tmrTimeStamp.Enabled)
                tmrTimeStamp.Stop();

            SaveSettings(iniPath);
            DialogResult = DialogResult.OK;
        }

        private void QCToolThread()
        {
            try
            {
                // Cmd is a field rather than a local so that btnClose_Click on the UI thread can
                // cancel and kill the tool while this thread is still waiting on it.
                Cmd = new CmdProcessor();
                Cmd.SetWorkingDir = true;
                Cmd.WorkingDir = Application.StartupPath + "\\USBDeview\\";
                Cmd.Start("USBDeview\\QCTool.exe", "");

                // The tool is sent "S" only after this first wait returns. The second wait gives
                // up after 30000 if no line break arrives.
                Cmd.WaitForResponse("", -1);
                Cmd.InputCommand("S");
                Cmd.WaitForResponse("\r\n", 30000);
                Cmd.Kill();

                // IndexOf("refresh") + 9 skips the seven letters of "refresh" and two more
                // characters, so the list starts on the line after it. If the word is missing,
                // IndexOf returns -1 and reading starts at 8. If the index is past the end,
                // Substring throws and the catch below handles it.
                int index = Cmd.Output.IndexOf("refresh") + 9;

                DeviceList = Cmd.Output.Substring(index);
                // Each non-empty line counts as one approved device. RemoveEmptyEntries keeps
                // blank lines and a trailing "\r\n" out of the count.
                string[] devices = DeviceList.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                // This is only reached on success. If anything above throws, the count is never
                // posted and Start and Refresh stay disabled.
                SetDevicesConnected(devices.Length);
            }
            catch (System.Exception)
            {
                if (Cmd != null && Cmd.IsRunning())
                    Cmd.Kill();
            }

            // These steps run on both the success and the failure path. They mark the shared
            // Format.ini, once one has been saved, and QCTool.exe Hidden and System.
            Cmd = null;
            if (File.Exists(iniPath))
                File.SetAttributes(iniPath, FileAttributes.Hidden | FileAttributes.System);
            File.SetAttributes(BasePath + "QCTool.exe", FileAttributes.Hidden | FileAttributes.System);
        }

        public delegate void ProgressUpdate(int value);
        private void SetDevicesConnected(int value)
        {
            // The tool thread calls this method. Invoke re-enters it on the UI thread and blocks
            // until the label and buttons are updated.
            if (lblDevicesConnected.InvokeRequired)
            {
                ProgressUpdate method = new ProgressUpdate(SetDevicesConnected);
                lblDevicesConnected.Invoke(method, new object[] { value });
            }
            else
            {
                lblDevicesConnected.Text = "Approved Media = " + value.ToString();
                btnStart.Enabled = true;
                btnRefresh.Enabled = true;
            }
        }
        
        public delegate void StatusUpdate(string status);

        private void cbResetUFD_CheckedChanged(object sender, EventArgs e)
        {
            if (cbResetUFD.Checked)
            {
                // The other operations are unchecked before they are disabled. Each uncheck runs
                // its own handler, which restores the cmbWriteProtect items that handler had
                // removed.
                cbWriteDiskImage.Checked = false;
                cbLoadISO.Checked = false;
                cbCopyFile.Checked = false;
                cbWriteProtect.Checked = false;
                cbFormat.Checked = false;

                cbWriteDiskImage.Enabled = false;
                cbLoadISO.Enabled = false;
                cbCopyFile.Enabled = false;
                cbWriteProtect.Enabled = false;
                cbFormat.Enabled = false;

                // Checking Random Set unchecks Increase in the same group box, which runs
                // rbSNIncrease_CheckedChanged and re-inserts "8". The next line can select "8" in
                // the drop-down list only because of that.
                rbSNRandomSet.Checked = true;
                rbSNIncrease.Enabled = false;
                cmbSetDigit.Text = "8";
                cmbSetDigit.Enabled = false;
                txtCount.Text = "1";
                txtStart.Text = "1";

                txtVID.Enabled = false;
                txtPID.Enabled = false;
                // These values come from the VendorInfo section of the last settings file loaded.
                // They stay empty if no file has been loaded.
                txtVID.Text = ResetVID;
                txtPID.Text = ResetPID;

                txtUSBVendor.Enabled = false;
                txtUSBProduct.Enabled = false;
                txtSCSIProduct.Enabled = false;
                txtSCSIVendor.Enabled = false;
                txtSCSIVendor.Text = "Generic";
                txtSCSIProduct.Text = "Generic";
                txtUSBVendor.Text = "Generic";
                txtUSBProduct.Text = "Zalvibex Device";
            }
            else
            {
                cbFormat.Enabled = true;
                cbWriteDiskImage.Enabled = true;
                cbLoadISO.Enabled = true;
                cbCopyFile.Enabled = true;
                cbWriteProtect.Enabled = true;
                cmbSetDigit.Enabled = true;
                rbSNIncrease.Enabled = true;
                txtVID.Enabled = true;
                txtPID.Enabled = true;
                txtUSBVendor.Enabled = true;
                txtUSBProduct.Enabled = true;
                txtSCSIProduct.Enabled = true;
                txtSCSIVendor.Enabled = true;
            }
        }

        private void cbFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (cbFormat.Checked)
            {
                cmbFileSystem.Enabled = true;
                txtVolumeLabel.Enabled = true;
            }
            else
            {
                cmbFileSystem.Enabled = false;
                txtVolumeLabel.Enabled = false;
            }
        }

        private void cbWriteDiskImage_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWriteDiskImage.Checked)
            {
                txtDiskImagePath.Enabled = true;
                btnDiskImagePath.Enabled = true;

                cbSecondPartition.Enabled = true;

                cbLoadISO.Enabled = false;
                txtISOPath.Enabled = false;
                btnISOPath.Enabled = false;

                cbFormat.Enabled = false;
                cmbFileSystem.Enabled = false;
                txtVolumeLabel.Enabled = false;

                // When an image is written, copy file needs the second partition, so it is forced
                // on. That raises cbSecondPartition_CheckedChanged, which adds items to
                // cmbWriteProtect. If it is already on, only "2nd Partition Only", which copy file
                // removed, comes back here.
                if (cbCopyFile.Checked)
                {
                    if (cbSecondPartition.Checked)
                        cmbWriteProtect.Items.Add("2nd Partition Only");
                    cbSecondPartition.Checked = true;
                }

                if (!cbSecondPartition.Checked)
                {
                    cbCopyFile.Enabled = false;
                    txtCopyFilePath.Enabled = false;
                    btnCopyFilePath.Enabled = false;

                    if (!cbCopyFile.Checked)
                    {
                        // "2nd Partition Only" (index 2) is removed before "1st Partition Only"
                        // (index 1), so that index 1 is still valid. Any selection on an item
                        // about to go is moved to "Whole Disk" first, so SelectedIndex never
                        // points at a removed entry.
                        if (cmbWriteProtect.SelectedIndex == 2) 
                            cmbWriteProtect.SelectedIndex = 0;

                        cmbWriteProtect.Items.RemoveAt(2); //2nd Partition Only
                    }

                    if (cmbWriteProtect.SelectedIndex == 1) 
                        cmbWriteProtect.SelectedIndex = 0;

                    cmbWriteProtect.Items.RemoveAt(1); //1st Partition Only
                }
            }
            else
            {
                txtDiskImagePath.Enabled = false;
                btnDiskImagePath.Enabled = false;

                cbSecondPartition.Enabled = false;

                cbLoadISO.Enabled = true;

                if (cbLoadISO.Checked)
                {
                    txtISOPath.Enabled = true;
                    btnISOPath.Enabled = true;
                }

                cbFormat.Enabled = true;
                if (cbFormat.Checked)
                {
                    cmbFileSystem.Enabled = true;
                    txtVolumeLabel.Enabled = true;
                }

                cbCopyFile.Enabled = true;
                if (cbCopyFile.Checked)
                {
                    txtCopyFilePath.Enabled = true;
                    btnCopyFilePath.Enabled = true;
                }

                // This re-adds the write-protect items that were removed when the image box was
                // checked without a second partition.
                if (!cbSecondPartition.Checked)
                {
                    cmbWriteProtect.Items.Add("1st Partition Only");
                }

                if (!cbSecondPartition.Checked && !cbCopyFile.Checked)
                {
                    cmbWriteProtect.Items.Add("2nd Partition Only");
                }
                else if (cbCopyFile.Checked && cbSecondPartition.Checked)
                {
                    cmbWriteProtect.Items.RemoveAt(2);
                }
            }
        }

        private void cbLoadISO_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLoadISO.Checked)
            {
                txtISOPath.Enabled = true;
                btnISOPath.Enabled = true;

                cbWriteDiskImage.Enabled = false;
                txtDiskImagePath.Enabled = false;
                btnDiskImagePath.Enabled = false;

                cbFormat.Enabled = false;
                cmbFileSystem.Enabled = false;
                txtVolumeLabel.Enabled = false;

                // Load ISO drops "2nd Partition Only", unless copy file has already dropped it,
                // and then drops "Whole Disk". The first remaining item is selected.
                if (!cbCopyFile.Checked)
                    cmbWriteProtect.Items.RemoveAt(2);

                cmbWriteProtect.Items.RemoveAt(0);
                cmbWriteProtect.SelectedIndex = 0;
            }
            else
            {
                txtISOPath.Enabled = false;
                btnISOPath.Enabled = false;

                cbWriteDiskImage.Enabled = true;
                if (cbWriteDiskImage.Checked)
                {
                    txtDiskImagePath.Enabled = true;
                    btnDiskImagePath.Enabled = true;
                    cbSecondPartition.Enabled = true;
                }

                cbFormat.Enabled = true;
                if (cbFormat.Checked)
                {
                    cmbFileSystem.Enabled = true;
                    txtVolumeLabel.Enabled = true;
                }

                // "Whole Disk" goes back at the front so it returns to index 0. "2nd Partition
                // Only" comes back only if copy file is not holding it out.
                cmbWriteProtect.Items.Insert(0, "Whole Disk");
                if (!cbCopyFile.Checked)
                    cmbWriteProtect.Items.Add("2nd Partition Only");
            }
        }

        private void cbCopyFile_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCopyFile.Checked)
            {
                txtCopyFilePath.Enabled = true;
                btnCopyFilePath.Enabled = true;
                if (cmbWriteProtect.SelectedIndex == 2) //previous selection was "2nd Partition Only"
                    cmbWriteProtect.SelectedIndex = 0;
                // The list is changed here only when neither image nor ISO is checked, because
                // those handlers manage the list in that case.
                if (!cbWriteDiskImage.Checked && !cbLoadISO.Checked)
                    cmbWriteProtect.Items.RemoveAt(2);
            }
            else
            {
                txtCopyFilePath.Enabled = false;
                btnCopyFilePath.Enabled = false;

                if (!cbWriteDiskImage.Checked && !cbLoadISO.Checked)
                    cmbWriteProtect.Items.Add("2nd Partition Only");
            }
        }

        private void cbWriteProtect_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWriteProtect.Checked)
            {
                cmbWriteProtect.Enabled = true;
            }
            else
            {
                cmbWriteProtect.Enabled = false;
            }
        }

        private void cbSecondPartition_CheckedChanged(object sender, EventArgs e)
        {
            // The second partition only matters with a disk image, so the handler does nothing
            // otherwise.
            if (cbWriteDiskImage.Checked)
            {
                if (cbSecondPartition.Checked)
                {
                    cbCopyFile.Enabled = true;
                    if (cbCopyFile.Checked)
                    {
                        txtCopyFilePath.Enabled = true;
                        btnCopyFilePath.Enabled = true;
                    }
                    // Copy file may have left "1st Partition Only" in the list already.
                    if (!cmbWriteProtect.Items.Contains("1st Partition Only"))
                        cmbWriteProtect.Items.Add("1st Partition Only");
                    cmbWriteProtect.Items.Add("2nd Partition Only");
                }
                else
                {
                    // The selection is reset before removal, and index 2 is removed before index
                    // 1, for the same reason as in cbWriteDiskImage_CheckedChanged.
                    if (cmbWriteProtect.SelectedIndex == 2 || cmbWriteProtect.SelectedIndex == 1)
                        cmbWriteProtect.SelectedIndex = 0;
                    cmbWriteProtect.Items.RemoveAt(2);
                    cmbWriteProtect.Items.RemoveAt(1);
                    cbCopyFile.Enabled = false;
                    txtCopyFilePath.Enabled = false;
                    btnCopyFilePath.Enabled = false;
                }
            }
        }

        private void txtDiskImagePath_Leave(object sender, EventArgs e)
        {
            txtDiskImagePath.SelectionStart = txtDiskImagePath.TextLength;
            txtDiskImagePath.SelectionLength = 0;

        }

        private void txtISOPath_Leave(object sender, EventArgs e)
        {
            txtISOPath.SelectionStart = txtISOPath.TextLength;
            txtISOPath.SelectionLength = 0;
        }

        private void txtCopyFilePath_Leave(object sender, EventArgs e)
        {
            txtCopyFilePath.SelectionStart = txtCopyFilePath.TextLength;
            txtCopyFilePath.SelectionLength = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult dr = fodSave.ShowDialog(this);

            if (dr == DialogResult.OK)
                SaveSettings(fodSave.FileName);
        }

        private void SaveSettings(string path)
        {
            IniFile iniFile = new IniFile(path);

            iniFile.IniWriteValue("VendorInfo", "UsbMfInfo", txtUSBVendor.Text);
            iniFile.IniWriteValue("VendorInfo", "UsbPdInfo", txtUSBProduct.Text);
            iniFile.IniWriteValue("VendorInfo", "ScsiMfInfo", txtSCSIVendor.Text);
            iniFile.IniWriteValue("VendorInfo", "ScsiPdInfo", txtSCSIProduct.Text);

            // SnSetMode is 0 for random and 2 for increase. LoadSettings treats anything other
            // than "2" as random.
            int snMode = rbSNRandomSet.Checked ? 0 : 2;
            iniFile.IniWriteValue("SN", "SnSetMode", snMode.ToString());
            iniFile.IniWriteValue("SN", "SNPrefix", txtPrefix.Text);
            iniFile.IniWriteValue("SN", "SNStart", txtStart.Text);
            iniFile.IniWriteValue("SN", "SNCount", txtCount.Text);

            iniFile.IniWriteValue("SN", "SNUseTimeStamp", cbTimeStamp.Checked ? "1" : "0");
            // The same length is written under both keys, but LoadSettings reads back only
            // SnLenEdit.
            iniFile.IniWriteValue("SN", "SnLenEdit", cmbSetDigit.Text);
            iniFile.IniWriteValue("SN", "SnLen", cmbSetDigit.Text);


            // An option counts only if it is both checked and enabled. A box left checked but
            // disabled by another choice is saved as off, and its path or value is not written.
            bool isTrue = cbFormat.Checked && cbFormat.Enabled;
            iniFile.IniWriteValue("Format", "FormatCheck", isTrue ? "1" : "0");

            if (isTrue)
            {
                // FormatCase is the cmbFileSystem index: 0 is FAT and 1 is FAT32.
                iniFile.IniWriteValue("Format", "FormatCase", cmbFileSystem.SelectedIndex.ToString());
                iniFile.IniWriteValue("Format", "Volumel", txtVolumeLabel.Text);
            }

            isTrue = cbWriteDiskImage.Checked && cbWriteDiskImage.Enabled;
            iniFile.IniWriteValue("Format", "WriteDiskIMGCheck", isTrue ? "1" : "0");

            if (isTrue)
            {
                iniFile.IniWriteValue("Format", "DiskIMGPath", txtDiskImagePath.Text);
            }

            isTrue = cbLoadISO.Checked && cbLoadISO.Enabled;
            iniFile.IniWriteValue("Format", "LoadISO", isTrue ? "1" : "0");

            if (isTrue)
            {
                iniFile.IniWriteValue("Format", "ISOPath", txtISOPath.Text);
            }

            isTrue = cbCopyFile.Checked && cbCopyFile.Enabled;
            iniFile.IniWriteValue("Format", "CopyFileCheck", isTrue ? "1" : "0");
            if (isTrue)
            {
                iniFile.IniWriteValue("Format", "CopyFile", txtCopyFilePath.Text);
            }

            isTrue = cbWriteProtect.Checked && cbWriteProtect.Enabled;
            // WriteProtect is "1" whenever Reset is checked, even though Reset clears the
            // write-protect box.
            iniFile.IniWriteValue("Format", "WriteProtect", (isTrue || cbResetUFD.Checked) ? "1" : "0");

            if (isTrue)
            {
                iniFile.IniWriteValue("Format", "WPType", cmbWriteProtect.SelectedIndex.ToString());
            }
            else
            {
                // "3" lies outside the combo's indices 0–2 and means no partition type. On load it
                // falls back to 0.
                iniFile.IniWriteValue("Format", "WPType", "3");
            }

            isTrue = cbSecondPartition.Checked && cbSecondPartition.Enabled;
            iniFile.IniWriteValue("Format", "IMGPartition", isTrue ? "1" : "0");

            isTrue = cbResetUFD.Checked && cbResetUFD.Enabled;
            iniFile.IniWriteValue("Format", "ResetUFD", isTrue ? "1" : "0");

            iniFile.IniWriteValue("Format", "VID", txtVID.Text);
            iniFile.IniWriteValue("Format", "PID", txtPID.Text);

            // The Check section is always written as off, with empty IDs.
            iniFile.IniWriteValue("Check", "PidVidCheck", "0");
            iniFile.IniWriteValue("Check", "CheckPID", "");
            iniFile.IniWriteValue("Check", "CheckVID", "");
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            fodBrowse.Filter = fodSave.Filter;
            DialogResult dr = fodBrowse.ShowDialog();

            if (dr == DialogResult.OK)
                LoadSettings(fodBrowse.FileName);
        }

        private void LoadSettings(string path)
        {
            if (!File.Exists(path))
                return;

            IniFile iniFile = new IniFile(path);
            // SaveSettings always writes SnSetMode, so a file without it is taken as not being a
            // settings file.
            string snMode = iniFile.IniReadValue("SN", "SnSetMode");

            if (snMode == "")
            {
                MessageBox.Show("This is not a valid INI file!");
                return;
            }

            // The VID and PID used by Reset come from VendorInfo, while the editable ones come
            // from Format. SaveSettings writes only the Format pair.
            ResetVID = iniFile.IniReadValue("VendorInfo", "VID");
            ResetPID = iniFile.IniReadValue("VendorInfo", "PID");
            txtVID.Text = iniFile.IniReadValue("Format", "VID");
            txtPID.Text = iniFile.IniReadValue("Format", "PID");

            txtUSBVendor.Text = iniFile.IniReadValue("VendorInfo", "UsbMfInfo");
            txtUSBProduct.Text = iniFile.IniReadValue("VendorInfo", "UsbPdInfo");
            txtSCSIVendor.Text = iniFile.IniReadValue("VendorInfo", "ScsiMfInfo");
            txtSCSIProduct.Text = iniFile.IniReadValue("VendorInfo", "ScsiPdInfo");

            if (snMode == "2")
                rbSNIncrease.Checked = true;
            else
                rbSNRandomSet.Checked = true;

            txtPrefix.Text = iniFile.IniReadValue("SN", "SNPrefix");
            txtStart.Text = iniFile.IniReadValue("SN", "SNStart");
            txtCount.Text = iniFile.IniReadValue("SN", "SNCount");

            String timeStamp = iniFile.IniReadValue("SN", "SNUseTimeStamp");
            cbTimeStamp.Checked = false;
            if (timeStamp == "1")
                cbTimeStamp.Checked = true;


            cmbSetDigit.Text = iniFile.IniReadValue("SN", "SnLenEdit");

            // Each assignment raises that box's handler, which reshapes cmbWriteProtect. WPType is
            // therefore applied only after all the boxes are set.
            cbFormat.Checked = iniFile.IniReadValue("Format", "FormatCheck") == "1";
            cbWriteDiskImage.Checked = iniFile.IniReadValue("Format", "WriteDiskIMGCheck") == "1";
            cbLoadISO.Checked = iniFile.IniReadValue("Format", "LoadISO") == "1";
            cbCopyFile.Checked = iniFile.IniReadValue("Format", "CopyFileCheck") == "1";
            cbWriteProtect.Checked = iniFile.IniReadValue("Format", "WriteProtect") == "1";
            cbSecondPartition.Checked = iniFile.IniReadValue("Format", "IMGPartition") == "1";
            // Forcing false first makes a "1" in the file always raise CheckedChanged, so the
            // reset defaults are applied even if the box was already checked.
            cbResetUFD.Checked = false;
            cbResetUFD.Checked = iniFile.IniReadValue("Format", "ResetUFD") == "1";

            string wpSetting = iniFile.IniReadValue("Format", "WPType");
            // Anything other than 0, 1 or 2, including the "3" that SaveSettings writes for off,
            // selects index 0.
            if (wpSetting != "0" && wpSetting != "1" && wpSetting != "2") wpSetting = "0";
            cmbWriteProtect.SelectedIndex = Convert.ToInt32(wpSetting);

            string format = iniFile.IniReadValue("Format", "FormatCase");
            if (format == "")
            {
                cmbFileSystem.SelectedIndex = 0;
            }
            else
            {
                cmbFileSystem.SelectedIndex = Convert.ToInt32(format);
            }

            txtVolumeLabel.Text = iniFile.IniReadValue("Format", "Volumel");
            txtDiskImagePath.Text = iniFile.IniReadValue("Format", "DiskIMGPath");
            // A stale image or ISO path turns its option off both in the form and in the loaded
            // file. The copy-file folder is not checked here; btnStart_Click checks it.
            if (cbWriteDiskImage.Checked && !File.Exists(txtDiskImagePath.Text))
            {
                cbWriteDiskImage.Checked = false;
                txtDiskImagePath.Text = "";
                iniFile.IniWriteValue("Format", "WriteDiskIMGCheck", "0");
                iniFile.IniWriteValue("Format", "DiskIMGPath", "");
            }

            txtISOPath.Text = iniFile.IniReadValue("Format", "ISOPath");
            if (cbLoadISO.Checked && !File.Exists(txtISOPath.Text))
            {
                cbLoadISO.Checked = false;
                txtISOPath.Text = "";
                iniFile.IniWriteValue("Format", "LoadISO", "0");
                iniFile.IniWriteValue("Format", "ISOPath", "");
            }

            txtCopyFilePath.Text = iniFile.IniReadValue("Format", "CopyFile");
        }

        private void cmbSetDigit_TextChanged(object sender, EventArgs e)
        {
            // A length of 10 or less allows a 6-character prefix, 12 allows 7, and the longer
            // lengths allow 10. The two shorter cases also clear the time stamp, which is 14
            // characters ("MMddyyyyHHmmss") and cannot fit.
            if ((cmbSetDigit.Text != "") && (Convert.ToInt32(cmbSetDigit.Text) <= 10))
            {
                txtPrefix.MaxLength = 6;
                if (txtPrefix.TextLength > txtPrefix.MaxLength)
                    txtPrefix.Text = txtPrefix.Text.Substring(0, txtPrefix.MaxLength);

                cbTimeStamp.Checked = false;
            }
            else if ((cmbSetDigit.Text != "") && (Convert.ToInt32(cmbSetDigit.Text) == 12))
            {
                txtPrefix.MaxLength = 7;
                if (txtPrefix.TextLength > txtPrefix.MaxLength)
                    txtPrefix.Text = txtPrefix.Text.Substring(0, txtPrefix.MaxLength);

                cbTimeStamp.Checked = false;
            }
            else
            {
                txtPrefix.MaxLength = 10;
                if (txtPrefix.TextLength > txtPrefix.MaxLength)
                    txtPrefix.Text = txtPrefix.Text.Substring(0, txtPrefix.MaxLength);
            }
        }

        private void txtSCSIVendor_TextChanged(object sender, EventArgs e)
        {
            // Letters, digits and spaces are kept. Each removal shifts later characters left,
            // hence i - charRemove. For example, "A-B!" loses index 1 and becomes "AB!", then
            // loses 3 - 1 = 2 and becomes "AB".
            int len = txtSCSIVendor.SelectionStart;
            int charRemove = 0;
            string text = txtSCSIVendor.Text;

            for (int i = 0; i < txtSCSIVendor.TextLength; i++)
            {
                if (!Char.IsLetterOrDigit(txtSCSIVendor.Text, i) && txtSCSIVendor.Text.Substring(i,1) != " ")
                    {
                        text = text.Remove(i - charRemove, 1);
                        charRemove++;
                    }
            }
            
            if (charRemove > 0)
            {
                // The caret moves back by the number of characters removed, clamped to the text
                // bounds.
                len -= charRemove;
                if (len > txtSCSIVendor.TextLength)
                    len = txtSCSIVendor.TextLength;
                else if (len < 0)
                    len = 0;

                // Setting Text raises TextChanged again, but the text is now clean, so charRemove
                // is 0 and the recursion stops.
                txtSCSIVendor.Text = text;
                txtSCSIVendor.SelectionStart = len;
            }
        }

        private void txtSCSIProduct_TextChanged(object sender, EventArgs e)
        {
            int len = txtSCSIProduct.SelectionStart;
            int charRemove = 0;
            string text = txtSCSIProduct.Text;

            for (int i = 0; i < txtSCSIProduct.TextLength; i++)
            {
                if (!Char.IsLetterOrDigit(txtSCSIProduct.Text, i) && txtSCSIProduct.Text.Substring(i, 1) != " ")
                    {
                        text = text.Remove(i - charRemove, 1);
                        charRemove++;
                    }
            }
            
            if (charRemove > 0)
            {
                len -= charRemove;
                if (len > txtSCSIProduct.TextLength)
                    len = txtSCSIProduct.TextLength;
                else if (len < 0)
                    len = 0;

                txtSCSIProduct.Text = text;
                txtSCSIProduct.SelectionStart = len;
            }
        }

        private void txtUSBVendor_TextChanged(object sender, EventArgs e)
        {
            int len = txtUSBVendor.SelectionStart;
            int charRemove = 0;
            string text = txtUSBVendor.Text;

            for (int i = 0; i < txtUSBVendor.TextLength; i++)
            {
                if (!Char.IsLetterOrDigit(txtUSBVendor.Text, i) && txtUSBVendor.Text.Substring(i, 1) != " ")
                    {
                        text = text.Remove(i - charRemove, 1);
                        charRemove++;
                    }
            }
            
            if (charRemove > 0)
            {
                len -= charRemove;
                if (len > txtUSBVendor.TextLength)
                    len = txtUSBVendor.TextLength;
                else if (len < 0)
                    len = 0;

                txtUSBVendor.Text = text;
                txtUSBVendor.SelectionStart = len;
            }
        }

        private void txtUSBProduct_TextChanged(object sender, EventArgs e)
        {
            int len = txtUSBProduct.SelectionStart;
            int charRemove = 0;
            string text = txtUSBProduct.Text;

            for (int i = 0; i < txtUSBProduct.TextLength; i++)
            {
                if (!Char.IsLetterOrDigit(txtUSBProduct.Text, i) && txtUSBProduct.Text.Substring(i, 1) != " ")
                    {
                        text = text.Remove(i - charRemove, 1);
                        charRemove++;
                    }
            }
            
            if (charRemove > 0)
            {
                len -= charRemove;
                if (len > txtUSBProduct.TextLength)
                    len = txtUSBProduct.TextLength;
                else if (len < 0)
                    len = 0;

                txtUSBProduct.Text = text;
                txtUSBProduct.SelectionStart = len;
            }
        }

        private void txtPrefix_TextChanged(object sender, EventArgs e)
        {
            int len = txtPrefix.SelectionStart;
            int charRemove = 0;
            string text = txtPrefix.Text;
            
            for (int i = 0; i < txtPrefix.TextLength; i++)
            {
                // Unlike the vendor and product fields, the prefix also rejects spaces.
                if (!Char.IsLetterOrDigit(txtPrefix.Text, i))
                    {
                        text = text.Remove(i - charRemove, 1);
                        charRemove++;
                    }
            }
            
            if (charRemove > 0)
            {
                len -= charRemove;
                if (len > txtPrefix.TextLength)
                    len = txtPrefix.TextLength;
                else if (len < 0)
                    len = 0;

                txtPrefix.Text = text;
                txtPrefix.SelectionStart = len;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            txtCount.Text = "";

            btnStart.Enabled = false;
            btnRefresh.Enabled = false;
            Thread QCToolProcess = new Thread(new ThreadStart(QCToolThread));
            QCToolProcess.IsBackground = true;
            QCToolProcess.Start(); 
        }

        private void cbTimeStamp_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTimeStamp.Checked)
            {
                int SNLen;
                if (int.TryParse(cmbSetDigit.Text, out SNLen))
                    if (SNLen < 20)
                    {
                        // 20 is the first list length at or above the 14-character time stamp.
                        // Setting it reaches the else branch of cmbSetDigit_TextChanged, so the
                        // time stamp is not cleared again.
                        cmbSetDigit.Text = "20";
                        cbTimeStamp.Checked = true;
                    }

                txtStart.Enabled = false;
                // The start value is refreshed by tmrTimeStamp every 1000 ms until Start is
                // pressed or the box is cleared.
                txtStart.Text = DateTime.Now.ToString("MMddyyyyHHmmss");
                tmrTimeStamp.Start();
            }
            else
            {
                // Start is restored only if the timer was running, that is, only if the time stamp
                // had really been in use.
                if (tmrTimeStamp.Enabled)
                {
                    tmrTimeStamp.Stop();
                    txtStart.Text = "1";
                    txtStart.Enabled = true;
                }
            }
        }

        private void tmrTimeStamp_Tick(object sender, EventArgs e)
        {
            txtStart.Text = DateTime.Now.ToString("MMddyyyyHHmmss");
        }
    }
}
