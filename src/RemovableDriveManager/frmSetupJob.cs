/*
 * A dialog for building a job of removable-drive operations from three tabs of options (standard,
 * pro and secure), which can also save and reload those options as an INI file. ForEachSetting
 * walks the form's controls recursively, and GetSetting and SetSetting turn each check box, radio
 * button, combo box, number box and text box into a string and back; SaveSettings and LoadSettings
 * use them together with a separate FileProperties section of file lists. The check-box handlers
 * enable the controls that depend on them, uncheck options that exclude each other, and call
 * FormChanged so the job shows as not saved. On OK, the settings go to a file if they are not
 * already saved, and BuildJob turns the checked options into a Job with one task each.
 * SetApprovedMedia reports the approved-media count through Invoke when the caller is off the UI
 * thread, and LockThread makes the counting in UpdateApprovedMediaThread run one query at a time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Zalvibex;
using System.Drawing.Imaging;
using System;
using System.Globalization;
using System.IO;
using Ini;
using Zalvibex.API;

namespace RemovableDriveManager
{
    public partial class frmSetupJob : Form
    {
        private TextBox txtJobName;
        private Label label1;
        private SaveFileDialog fodSave;
        private OpenFileDialog fodBrowse;
        private FolderBrowserDialog fldBrowse;
        private Label label14;
        private EnhancedGlassButton.GlassButton btnStandard;
        private EnhancedGlassButton.GlassButton btnPro;
        private EnhancedGlassButton.GlassButton btnLoad;
        private EnhancedGlassButton.GlassButton btnSave;
        private EnhancedGlassButton.GlassButton btnClear;
        private EnhancedGlassButton.GlassButton btnOK;
        private EnhancedGlassButton.GlassButton btnExit;
        private ComboBox cmbController;
        private Label lblControllerType;
        private Label lblJobSaved;
        private Button btnRefresh;
        private Label lblDevicesConnected;
        private TabControl tabModes;
        private TabPage tabStandard;
        private TabPage tabPro;
        private GroupBox groupBox3;
        private RadioButton rbIndFolder;
        private RadioButton rbMasterFolder;
        private Button btnDataCollectPath;
        private TextBox txtDataCollectPath;
        private Label label2;
        private CheckBox cbDataCollect;
        private GroupBox groupBox2;
        private CheckBox cbDelete;
        private RadioButton rbFAT32;
        private RadioButton rbFullFAT;
        private RadioButton rbFAT;
        private CheckBox cbFormat;
        private TextBox txtVolumeName;
        private CheckBox cbSetVolumeName;
        private GroupBox groupBox1;
        private CheckBox cbCopyDevice;
        private CheckBox cbCopyImage;
        private CheckBox cbCopyAdd;
        private CheckBox cbCopyFile;
        private CheckBox cbCopyVerify;
        private CheckBox cbUniqueData;
        private RadioButton rbFullImage;
        private RadioButton rbShortImage;
        private ComboBox cmbCopyDevice;
        private Button btnCopyImagePath;
        private TextBox txtCopyImagePath;
        private Button btnCopyAddPath;
        private TextBox txtCopyAddPath;
        private Button btnCopyFilePath;
        private TextBox txtCopyFilePath;
        private GroupBox grpOperations;
        private ComboBox cmbWriteProtect;
        private Button btnCopyPath;
        private TextBox txtCopyPath;
        private Button btnISOPath;
        private TextBox txtISOPath;
        private Button btnDiskImagePath;
        private TextBox txtDiskImagePath;
        private TextBox txtVolumeLabel;
        private CheckBox cbWriteProtect;
        private CheckBox cbCopy;
        private CheckBox cbLoadISO;
        private CheckBox cbWriteDiskImage;
        private CheckBox cbSetVolumeLabel;
        private CheckBox cbResetUFD;
        private GroupBox grpUSB;
        private Label label17;
        private Label label18;
        private Label label5;
        private Label label6;
        private TextBox txtUSBProduct;
        private TextBox txtUSBVendor;
        private GroupBox grpSCSI;
        private Label label16;
        private Label label15;
        private Label label3;
        private Label label4;
        private TextBox txtSCSIProduct;
        private TextBox txtSCSIVendor;
        private GroupBox grpSerialNo3S;
        private Label label19;
        private TextBox txtSiteCode;
        private Label label7;
        private GroupBox grpVIDPID;
        private Label label12;
        private Label label10;
        private Label label8;
        private Label label9;
        private TextBox txtPID;
        private TextBox txtVID;
        private LinkLabel linkUpgrade;
        private Label lblUpgrade;
        private Button btnDiskImagePath2;
        private TextBox txtDiskImagePath2;
        private CheckBox cbWriteDiskImage2;
        private GroupBox grp2LUN;
        private CheckBox cbSecondPartition;
        private Label label20;
        private Label label13;
        private ComboBox cmbV2Units;
        private NumericUpDown numV2Size;
        private ComboBox cmbV1Units;
        private NumericUpDown numV1Size;
        private Label label21;
        private CheckBox cbTimeStamp;
        private ComboBox cmbSetDigit;
        private Label label22;
        private Label label23;
        private TextBox txtCount;
        private Label label24;
        private Label label25;
        private TextBox txtStart;
        private TextBox txtPrefix;
        private GroupBox grpSerialNo;
        private RadioButton rbSNIncrease;
        private RadioButton rbSNRandomSet;
        private System.Windows.Forms.Timer tmrTimeStamp;
        private CheckBox cbSetDeviceInfo;
        private CheckBox cbCopyVerifyPro;
        private ComboBox cmbPartitionType;
        private Label lblRemaining;
        private CheckBox cbEditPartitionSize;
        private CheckBox cbLoop;
        private Button btnCIDReportPath;
        private TextBox txtCIDReportPath;
        private Label label34;
        private CheckBox cbCIDReport;
        private TabPage tabSecure;
        private GroupBox grpSecureCopy;
        private Button btnSCAutoRunFile;
        private TextBox txtSCErrorMsg;
        private TextBox txtSCAutoRunFile;
        private Button btnSCProtectFile;
        private TextBox txtSCProtectFile;
        private TextBox txtSCVolumeLabel;
        private CheckBox cbSCResetUFD;
        private Label label11;
        private Label label26;
        private Label label27;
        private CheckBox cbSCPassword;
        private CheckBox cbSC2ndPartition;
        private CheckBox cbSCopyVerification;
        private Label label28;
        private TextBox txtSCPassword;
        private Label label31;
        private Label label30;
        private Label label29;
        private CheckBox cbSCopy;
        private CheckBox cbCopyImage2;
        private Button btnCopyImage2Path;
        private TextBox txtCopyImage2Path;
        private CheckBox cbCreateSCDrive;
        private EnhancedGlassButton.GlassButton filepropertiesButton;
        private CheckBox cbSecureWipe;
        private Panel panel1;
        private RadioButton rbDODWipe;
        private RadioButton rbFullWipe;
        private Label label32;
        private ComboBox cmbProtectSD;
        private CheckBox cbProtectSD;
        private CheckBox cbCreateLockDrive;
        private RadioButton rbexFAT;
        private RadioButton rbNTFS;
        private CheckBox cbEncryptOnly;
        private RadioButton rbSerial;
        private RadioButton rbCID;
        private Panel panel2;
        private CheckBox cbResetSCDrive;
        /// <summary>
        /// Written to and read from the FileProperties section as DataDir.
        /// </summary>
        string LastDataDir = "";
        /// <summary>
        /// Drives whose DrivePath values fill cmbCopyDevice when the form loads; whichever path is
        /// chosen becomes the source of the CopyDevice task.
        /// </summary>
        public List<USBDrive> OtherDrives = new List<USBDrive>();

        /// <summary>
        /// JobPath, JobName and CurrentJob are filled only by btnOK_Click, just before the dialog
        /// closes with OK.
        /// </summary>
        public string JobPath;
        public string JobName;
        public Job CurrentJob;
        /// <summary>
        /// Path of the settings file last saved or loaded, set through SetSaved; it stays null
        /// until one of those has happened.
        /// </summary>
        string CurrentJobPath;
        string RecentJobPath;
        /// <summary>
        /// Fallback settings file, set in the constructor, that btnOK_Click writes when the current
        /// options have no saved file.
        /// </summary>
        string sUnsavedJobPath;
        /// <summary>
        /// False after any change that goes through FormChanged, true after SetSaved; btnOK_Click
        /// uses it to decide whether to write the fallback file.
        /// </summary>
        bool bSaved;
        /// <summary>
        /// While this is true, SetApprovedMedia discards counts instead of touching the label.
        /// </summary>
        bool bClosing;
        bool ProVersion = false;
        /// <summary>
        /// Held for the whole of each UpdateApprovedMediaThread query, including its call to
        /// SetApprovedMedia.
        /// </summary>
        object LockThread = new object();
        bool bSettingPro = false;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// File names kept outside the form's controls; SaveSettings joins each list with '|' and
        /// LoadSettings splits it back into entries.
        /// </summary>
        List<string> listAllowPrintFiles = new List<string>();
        List<string> listUnencodedFiles = new List<string>();
        /// <summary>
        /// Maps a file name to its expiry date, stored as "name&gt;yyyy-MM-dd" entries joined with
        /// '|'.
        /// </summary>
        Dictionary<string, DateTime> listExpirationFiles = new Dictionary<string, DateTime>();

        public frmSetupJob()
        {
            InitializeComponent();
            // UpdateController switches on these texts, and secure mode takes index 1 as 2001.
            cmbController.Items.AddRange(new object[] { "1001", "2001", "3001" });
            // The fallback file sits in the program's start-up folder, so every job saved on OK
            // without its own file overwrites this same one.
            sUnsavedJobPath = Path.Combine(Application.StartupPath, "Unsaved Job.ini");
        }

        private void frmSetupJob_Load(object sender, EventArgs e)
        {
            // Fills the device list after the standard setup, so the CopyDevice combo offers the
            // drive paths supplied by the caller.
            SetStandard();
            foreach (USBDrive drive in OtherDrives)
                cmbCopyDevice.Items.Add(drive.DrivePath);
            // The form starts out counted as saved with an empty status label, whatever state the
            // setup above left behind.
            bSaved = true;
            lblJobSaved.Text = "";
        }

        private void FormChanged(object sender, EventArgs e)
        {
            // Shared change handler, also called at the end of each check-box handler, so any edit
            // marks the job as unsaved.
            bSaved = false;
            lblJobSaved.Text = "Not Saved";
        }

        private void SetSaved(string path)
        {
            // Recording the path here is what btnOK_Click later hands on as JobPath.
            CurrentJobPath = path;
            bSaved = true;
            lblJobSaved.Text = "Saved";
        }

        #region Buttons

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The job is always handed on as a settings file; unsaved settings go to the one
            // beside the program.
            if (!bSaved || CurrentJobPath == null)
                SaveSettings(sUnsavedJobPath);
            // After the fallback save above, CurrentJobPath points at the fallback file. For
            // example, a loaded job that was edited afterwards is handed on with the fallback
            // path, not the path it was loaded from.
            JobName = txtJobName.Text;
            JobPath = CurrentJobPath;
            CurrentJob = BuildJob();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Each tab is cleared through SetSetting, so every check box changed here runs its own
            // handler. LastDataDir and the file-property lists are left as they were.
            txtJobName.Text = "";
            ClearForm(tabStandard);
            ClearForm(tabPro);
            ClearForm(tabSecure);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog writes nothing and leaves the saved state unchanged.
            DialogResult result = fodSave.ShowDialog(this);
            if (result == DialogResult.OK)
                SaveSettings(fodSave.FileName);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The filter is copied here each time because btnCopyImagePath_Click replaces the
            // shared dialog's filter with the image-file filter.
            fodBrowse.Filter = fodSave.Filter;
            DialogResult result = fodBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
                LoadSettings(fodBrowse.FileName);
        }

        #endregion

        #region Settings

        /// <summary>
        /// Writes the tab in use and every check box, radio button, combo box, text box and number
        /// of the form under its control name, with the file properties of the secure tab.
        /// </summary>
        private void SaveSettings(string path)
        {
            IniFile iniFile = new IniFile(path);
            // The selected tab index is stored, and LoadSettings also uses this key to recognise a
            // settings file.
            iniFile.IniWriteValue("Job", "Mode", tabModes.SelectedIndex.ToString());
            // Each value is keyed by the control's Name, so renaming a control leaves its value in
            // older files unread.
            ForEachSetting(this, delegate(Control control) { iniFile.IniWriteValue("Job", control.Name, GetSetting(control)); });

            // Dates are written in the invariant yyyy-MM-dd form that LoadSettings parses with
            // ParseExact.
            List<string> expiration = new List<string>();
            foreach (KeyValuePair<string, DateTime> file in listExpirationFiles)
                expiration.Add(file.Key + ">" + file.Value.ToString("yyyy-MM-dd"));
            // These keys sit in their own section so they cannot clash with control names in the
            // Job section.
            iniFile.IniWriteValue("FileProperties", "DataDir", LastDataDir);
            iniFile.IniWriteValue("FileProperties", "AllowPrint", String.Join("|", listAllowPrintFiles));
            iniFile.IniWriteValue("FileProperties", "Unencoded", String.Join("|", listUnencodedFiles));
            iniFile.IniWriteValue("FileProperties", "Expiration", String.Join("|", expiration));
            // Only after every write has finished is the file recorded as the current job and the
            // label set to Saved.
            SetSaved(path);
        }

        private void LoadSettings(string path)
        {
            IniFile iniFile = new IniFile(path);
            // SaveSettings always writes Mode, so a file without it is not a settings file.
            string mode = iniFile.IniReadValue("Job", "Mode");
            if (mode == "")
            {
                MessageBox.Show("This is not a valid INI file!");
                return;
            }

            // A Mode that is not a number makes Convert.ToInt32 throw, and a number outside the
            // range of tab indices makes the SelectedIndex setter throw.
            tabModes.SelectedIndex = Convert.ToInt32(mode);
            // Options are set first, so that the paths and values their handlers fill in are
            // then replaced by the saved ones.
            ForEachSetting(this, delegate(Control control) {
                // ButtonBase covers CheckBox and RadioButton. Setting a radio button to checked
                // also clears the others in its container, and each change runs that control's
                // handler.
                if (control is ButtonBase || control is ComboBox)
                    SetSetting(control, iniFile.IniReadValue("Job", control.Name));
            });
            ForEachSetting(this, delegate(Control control) {
                if (!(control is ButtonBase || control is ComboBox))
                    SetSetting(control, iniFile.IniReadValue("Job", control.Name));
            });

            // The lists are replaced rather than merged, so the file properties of the previous
            // job do not carry over.
            LastDataDir = iniFile.IniReadValue("FileProperties", "DataDir");
            listAllowPrintFiles = ReadList(iniFile, "AllowPrint");
            listUnencodedFiles = ReadList(iniFile, "Unencoded");
            // The dictionary is cleared and refilled; if the same name appears twice, the indexer
            // keeps the later date.
            listExpirationFiles.Clear();
            foreach (string file in ReadList(iniFile, "Expiration"))
            {
                // An entry with no '>' makes parts[1] throw, and a date not in yyyy-MM-dd form
                // makes ParseExact throw, which stops the load before SetSaved runs.
                string[] parts = file.Split('>');
                listExpirationFiles[parts[0]] = DateTime.ParseExact(parts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            SetSaved(path);
        }

        private static List<string> ReadList(IniFile iniFile, string key)
        {
            // RemoveEmptyEntries makes an empty value give an empty list, and "a||b" give two
            // entries rather than three.
            return new List<string>(iniFile.IniReadValue("FileProperties", key).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Unchecks, empties, unselects and zeroes every setting in the container.
        /// </summary>
        private void ClearForm(Control container)
        {
            // An empty string unchecks check boxes and radio buttons, selects nothing in a combo
            // box unless one of its items is empty, sets a number box to 0 (which throws if 0 is
            // outside its Minimum to Maximum range) and empties text boxes.
            ForEachSetting(container, delegate(Control control) { SetSetting(control, ""); });
        }

        private static void ForEachSetting(Control container, Action<Control> action)
        {
            foreach (Control control in container.Controls)
            {
                // Value controls are handled as leaves and are not searched further. Every other
                // control, such as a tab page, group box or panel, is searched recursively, so
                // settings are found at any depth, in the order of each Controls collection.
                if (control is CheckBox || control is RadioButton || control is ComboBox || control is NumericUpDown || control is TextBox)
                    action(control);
                else
                    ForEachSetting(control, action);
            }
        }

        private static string GetSetting(Control control)
        {
            // Check boxes and radio buttons are stored as "1" or "0"; combo boxes and text boxes
            // fall through to their Text.
            if (control is CheckBox)
                return ((CheckBox)control).Checked ? "1" : "0";
            if (control is RadioButton)
                return ((RadioButton)control).Checked ? "1" : "0";
            // The invariant culture makes a value such as 1.5 read back the same on any system
            // locale.
            if (control is NumericUpDown)
                return ((NumericUpDown)control).Value.ToString(CultureInfo.InvariantCulture);
            return control.Text;
        }

        private static void SetSetting(Control control, string value)
        {
            // A combo box gets the index of the item that exactly matches the saved text; a text
            // that matches no item gives -1, which leaves the box unselected.
            if (control is CheckBox)
                ((CheckBox)control).Checked = value == "1";
            else if (control is RadioButton)
                ((RadioButton)control).Checked = value == "1";
            else if (control is ComboBox)
                ((ComboBox)control).SelectedIndex = ((ComboBox)control).FindStringExact(value);
            else if (control is NumericUpDown)
            {
                // A value that cannot be parsed leaves number at 0. Assigning a number outside the
                // control's range throws.
                decimal number;
                decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
                ((NumericUpDown)control).Value = number;
            }
            else
                control.Text = value;
        }

        #endregion

        #region Job

        /// <summary>
        /// One task per chosen operation, in the order of the dialog.
        /// </summary>
        private Job BuildJob()
        {
            // Tasks are added in the order of the checks below, standard tab first, then pro, then
            // secure, and that order is the order of Job.Tasks.
            Job job = new Job(txtJobName.Text);
            // Loop mode gives the job a run count of 5; otherwise RunCount stays at whatever Job's
            // constructor set.
            if (cbLoop.Checked)
                job.RunCount = 5;
            Task task;

            // The standard copy tasks take the standard verify box, while the pro tasks further
            // down take cbCopyVerifyPro.
            if (cbCopyFile.Checked)
                AddTask(job, Job.TaskType.CopyFile, txtCopyFilePath.Text).CopyVerify = cbCopyVerify.Checked;
            if (cbCopyAdd.Checked)
                AddTask(job, Job.TaskType.CopyAdd, txtCopyAddPath.Text).CopyVerify = cbCopyVerify.Checked;
            if (cbCopyImage.Checked)
                AddTask(job, Job.TaskType.CopyImage, txtCopyImagePath.Text).CopyVerify = cbCopyVerify.Checked;
            if (cbCopyDevice.Checked)
            {
                // The source is the text of the device combo, which holds one of the DrivePath
                // values added on load.
                task = AddTask(job, Job.TaskType.CopyDevice, cmbCopyDevice.Text);
                task.CopyVerify = cbCopyVerify.Checked;
                task.SmartCopy = rbShortImage.Checked;
            }
            // Index 0 of cmbProtectSD sets ProtectLUN0; any other index, or no selection, leaves
            // it false.
            if (cbProtectSD.Checked)
                AddTask(job, Job.TaskType.SDWriteProtect, "").Properties = new WriteProtectProperties { ProtectLUN0 = cmbProtectSD.SelectedIndex == 0 };
            if (cbCopyImage2.Checked)
            {
                task = AddTask(job, Job.TaskType.CopyImage2, txtCopyImage2Path.Text);
                task.CopyVerify = cbCopyVerify.Checked;
                // The second image targets partition number 1, as WriteDiskImage2 does further
                // down.
                task.TargetPartitionNo = 1;
            }
            if (cbDataCollect.Checked)
                AddTask(job, Job.TaskType.DataCollection, txtDataCollectPath.Text).DCToSingleDir = rbMasterFolder.Checked;
            if (cbCIDReport.Checked)
                AddTask(job, rbCID.Checked ? Job.TaskType.CIDReport : Job.TaskType.SerialReport, txtCIDReportPath.Text);
            if (cbSetVolumeName.Checked)
                AddTask(job, Job.TaskType.SetVolumeName, "").VolumeName = txtVolumeName.Text;
            // The first checked choice wins in the order FullFAT, FAT32, NTFS, exFAT; if none of
            // those is checked the format is FAT, which is also the button cbFormat_CheckedChanged
            // selects by default.
            if (cbFormat.Checked)
                AddTask(job, Job.TaskType.Format, "").Format = rbFullFAT.Checked ? FormatType.FullFAT : rbFAT32.Checked ? FormatType.FAT32
                    : rbNTFS.Checked ? FormatType.NTFS : rbexFAT.Checked ? FormatType.exFAT : FormatType.FAT;
            if (cbDelete.Checked)
                AddTask(job, Job.TaskType.Delete, "");
            if (cbSecureWipe.Checked)
                AddTask(job, rbDODWipe.Checked ? Job.TaskType.DoDErase : Job.TaskType.FullErase, "");

            // The pro-tab tasks follow.
            if (cbResetUFD.Checked)
                AddTask(job, Job.TaskType.ResetUFD, "");
            if (cbSetVolumeLabel.Checked)
                AddTask(job, Job.TaskType.SetVolumeLabel, "").VolumeName = txtVolumeLabel.Text;
            if (cbWriteDiskImage.Checked)
                AddTask(job, Job.TaskType.WriteDiskImage, txtDiskImagePath.Text).CopyVerify = cbCopyVerifyPro.Checked;
            if (cbWriteDiskImage2.Checked)
            {
                task = AddTask(job, Job.TaskType.WriteDiskImage2, txtDiskImagePath2.Text);
                task.CopyVerify = cbCopyVerifyPro.Checked;
                task.TargetPartitionNo = 1;
            }
            if (cbLoadISO.Checked)
                AddTask(job, Job.TaskType.LoadISO, txtISOPath.Text).CopyVerify = cbCopyVerifyPro.Checked;
            if (cbCopy.Checked)
                AddTask(job, Job.TaskType.CopyFiles, txtCopyPath.Text).CopyVerify = cbCopyVerifyPro.Checked;
            if (cbWriteProtect.Checked)
            {
                // The items are V1 only, V2 only, whole disk and remove protection.
                int index = cmbWriteProtect.SelectedIndex;
                // With the item order above, index 0 protects LUN0 only, 1 protects LUN1 only and
                // 2 protects both; index 3, or -1 for no selection, leaves both false.
                AddTask(job, Job.TaskType.WriteProtect, "").Properties = new WriteProtectProperties {
                    Controller = GetControllerType(), ProtectLUN0 = index == 0 || index == 2, ProtectLUN1 = index == 1 || index == 2 };
            }
            if (cbCreateLockDrive.Checked)
                AddTask(job, Job.TaskType.CreateLockDrive, "");
            if (cbSecondPartition.Checked)
                AddTask(job, Job.TaskType.SetDriveConfiguration, "");
            if (cbSetDeviceInfo.Checked)
            {
                // The cast requires Properties to hold a DriveProperties object for a
                // SetDriveProperties task; the fields are then filled in place on that object.
                DriveProperties properties = (DriveProperties)AddTask(job, Job.TaskType.SetDriveProperties, "").Properties;
                properties.Controller = GetControllerType();
                properties.VID = txtVID.Text;
                properties.PID = txtPID.Text;
                properties.SCSIVendor = txtSCSIVendor.Text;
                properties.SCSIProduct = txtSCSIProduct.Text;
                properties.USBVendor = txtUSBVendor.Text;
                properties.USBProduct = txtUSBProduct.Text;
                // The 3001 controller takes a site code where the others take a prefix.
                properties.SerialNumber = properties.Controller == ControllerType.CT3001 ? txtSiteCode.Text : txtPrefix.Text;
                // Increase mode is stored as 2 and random set as 0.
                properties.SerialType = rbSNIncrease.Checked ? 2 : 0;
                // A failed TryParse still writes to its out field, setting it to 0; for example, a
                // start of "abc" gives SerialStart 0, and an empty digit choice gives SerialLength
                // 0.
                int.TryParse(cmbSetDigit.Text, out properties.SerialLength);
                ulong.TryParse(txtStart.Text, out properties.SerialStart);
                int.TryParse(txtCount.Text, out properties.SerialCount);
                properties.UseTimeStamp = cbTimeStamp.Checked;
            }

            // The secure copy uses the protected file as its source and the secure tab's label as
            // its volume name.
            if (cbSCopy.Checked)
            {
                task = AddTask(job, Job.TaskType.CopySecure, txtSCProtectFile.Text);
                task.VolumeName = txtSCVolumeLabel.Text;
                task.CopyVerify = cbSCopyVerification.Checked;
            }
            if (cbCreateSCDrive.Checked)
                AddTask(job, Job.TaskType.CreateCopySecure, "");
            if (cbResetSCDrive.Checked)
                AddTask(job, Job.TaskType.ResetCopySecure, "");
            return job;
        }

        private static Task AddTask(Job job, Job.TaskType type, string source)
        {
            // The task is returned so that callers can set the fields that belong to its type
            // after it has already been added to the job.
            Task task = new Task(type);
            task.Source = source;
            job.Tasks.Add(task);
            return task;
        }

        #endregion

        #region Standard Event Handlers

        private void cbFormat_CheckedChanged(object sender, EventArgs e)
        {
            // All five format buttons follow the check box.
            bool bEnable = cbFormat.Checked;
            rbFAT.Enabled = bEnable;
            rbFullFAT.Enabled = bEnable;
            rbFAT32.Enabled = bEnable;
            rbNTFS.Enabled = bEnable;
            rbexFAT.Enabled = bEnable;
            // When formatting is turned on with no format chosen, FAT is selected so that the
            // dialog shows the format BuildJob would use anyway.
            if (bEnable && !(rbFAT.Checked || rbFullFAT.Checked || rbFAT32.Checked || rbNTFS.Checked || rbexFAT.Checked))
                rbFAT.Checked = true;
            FormChanged(sender, e);
        }

        private void cbSetVolumeName_CheckedChanged(object sender, EventArgs e)
        {
            txtVolumeName.Enabled = cbSetVolumeName.Checked;
            FormChanged(sender, e);
        }

        private void cbDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Delete and secure wipe exclude each other.
            if (cbDelete.Checked)
                cbSecureWipe.Checked = false;
            FormChanged(sender, e);
        }

        private void cbDataCollect_CheckedChanged(object sender, EventArgs e)
        {
            // Turning data collection on with no folder mode chosen selects the single master
            // folder, which BuildJob passes on as DCToSingleDir.
            bool bEnable = cbDataCollect.Checked;
            txtDataCollectPath.Enabled = bEnable;
            btnDataCollectPath.Enabled = bEnable;
            rbMasterFolder.Enabled = bEnable;
            rbIndFolder.Enabled = bEnable;
            if (bEnable && !(rbMasterFolder.Checked || rbIndFolder.Checked))
                rbMasterFolder.Checked = true;
            FormChanged(sender, e);
        }

        private void cbCopyFile_CheckedChanged(object sender, EventArgs e)
        {
            // The path box and its browse button follow the check box, and then the other copy
            // sources are unchecked.
            txtCopyFilePath.Enabled = cbCopyFile.Checked;
            btnCopyFilePath.Enabled = cbCopyFile.Checked;
            ExcludeCopySources(cbCopyFile);
            FormChanged(sender, e);
        }

        private void cbCopyAdd_CheckedChanged(object sender, EventArgs e)
        {
            txtCopyAddPath.Enabled = cbCopyAdd.Checked;
            btnCopyAddPath.Enabled = cbCopyAdd.Checked;
            ExcludeCopySources(cbCopyAdd);
            FormChanged(sender, e);
        }

        private void cbCopyImage_CheckedChanged(object sender, EventArgs e)
        {
            bool bEnable = cbCopyImage.Checked;
            txtCopyImagePath.Enabled = bEnable;
            btnCopyImagePath.Enabled = bEnable;
            ExcludeCopySources(cbCopyImage);
            FormChanged(sender, e);
        }

        private void cbCopyDevice_CheckedChanged(object sender, EventArgs e)
        {
            bool bEnable = cbCopyDevice.Checked;
            cmbCopyDevice.Enabled = bEnable;
            rbFullImage.Enabled = bEnable;
            rbShortImage.Enabled = bEnable;
            // Turning on device copy with no copy mode chosen selects the short image, which
            // BuildJob passes on as SmartCopy.
            if (bEnable && !(rbFullImage.Checked || rbShortImage.Checked))
                rbShortImage.Checked = true;
            ExcludeCopySources(cbCopyDevice);
            FormChanged(sender, e);
        }

        /// <summary>
        /// A checked copy source unchecks the others. The two images stay together, as
        /// cbCopyImage2_CheckedChanged leaves the first image alone.
        /// </summary>
        private void ExcludeCopySources(CheckBox source)
        {
            // Unchecking a source leaves the others alone.
            if (!source.Checked)
                return;
            // For example, checking cbCopyImage while cbCopyFile and cbCopyImage2 are checked
            // unchecks cbCopyFile but keeps cbCopyImage2.
            foreach (CheckBox other in new CheckBox[] { cbCopyFile, cbCopyAdd, cbCopyImage, cbCopyDevice, cbCopyImage2 })
            {
                // Each uncheck runs that box's own handler, which disables its controls; because
                // that box is now unchecked, its own call here returns at once, so the exclusions
                // do not loop.
                if (other != source && !(source == cbCopyImage && other == cbCopyImage2))
                    other.Checked = false;
            }
        }

        private void btnCopyFilePath_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtCopyFilePath);
        }

        private void btnCopyAddPath_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtCopyAddPath);
        }

        private void btnDataCollectPath_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtDataCollectPath);
        }

        private void btnCopyImagePath_Click(object sender, EventArgs e)
        {
            // This replaces the shared dialog's filter, which is why btnLoad_Click sets it back
            // before opening a settings file.
            fodBrowse.Filter = "Image Files (*.img)|*.img";
            DialogResult result = fodBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
                ShowPath(txtCopyImagePath, fodBrowse.FileName);
        }

        private void BrowseFolder(TextBox target)
        {
            // Cancelling leaves the target text unchanged.
            DialogResult result = fldBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
                ShowPath(target, fldBrowse.SelectedPath);
        }

        private static void ShowPath(TextBox target, string path)
        {
            // The caret is moved to the end of the new text with nothing selected.
            target.Text = path;
            target.SelectionStart = target.TextLength;
            target.SelectionLength = 0;
        }

        #endregion

        #region Professional Event Handlers

        private void cbWriteDiskImage_CheckedChanged(object sender, EventArgs e)
        {
            // Writing a disk image excludes an ISO load and a file copy; turning it off changes
            // nothing else.
            if (cbWriteDiskImage.Checked)
            {
                cbLoadISO.Checked = false;
                cbCopy.Checked = false;
            }
            EnableDisableDiskImage(cbWriteDiskImage.Checked);
            EnableDisableCopyVerify();
            FormChanged(sender, e);
        }

        private ControllerType GetControllerType()
        {
            ControllerType type;
            // The combo text gets "CT" in front and is matched against the enum names, so "2001"
            // gives CT2001, while an empty or unknown text gives Unsupported.
            return Enum.TryParse("CT" + cmbController.Text, out type) ? type : ControllerType.Unsupported;
        }

        private void SetControllerType(ControllerType type)
        {
            // This reverses GetControllerType: CT3001 becomes "3001", which is index 2, while
            // Unsupported matches no item and gives -1, which clears the selection.
            cmbController.SelectedIndex = cmbController.Items.IndexOf(type.ToString().Replace("CT", ""));
        }

        private void EnableDisableCopy(bool bEnable)
        {
            txtCopyPath.Enabled = bEnable;
            btnCopyPath.Enabled = bEnable;
        }

        /// <summary>
        /// Verification follows a copy or an image write; of the controllers, only 2001 also
        /// verifies an ISO load.
        /// </summary>
        private void EnableDisableCopyVerify()
        {
            // For example, with only an ISO load checked and controller 3001 chosen, the result is
            // false, so the verify box is disabled and unchecked.
            bool bEnable = cbCopy.Checked || cbWriteDiskImage.Checked || cbWriteDiskImage2.Checked
                || (cbLoadISO.Checked && GetControllerType() == ControllerType.CT2001);
            cbCopyVerifyPro.Enabled = bEnable;
            if (!bEnable)
                cbCopyVerifyPro.Checked = false;
        }

        private void EnableDisableCopyImage2(bool bEnable)
        {
            txtCopyImage2Path.Enabled = bEnable;
            btnCopyImage2Path.Enabled = bEnable;
        }

        private void EnableDisableDiskImage(bool bEnable)
        {
            txtDiskImagePath.Enabled = bEnable;
            btnDiskImagePath.Enabled = bEnable;
        }

        private void EnableDisableDiskImage2(bool bEnable)
        {
            txtDiskImagePath2.Enabled = bEnable;
            btnDiskImagePath2.Enabled = bEnable;
        }

        private void EnableDisableLoadISO(bool bEnable)
        {
            txtISOPath.Enabled = bEnable;
            btnISOPath.Enabled = bEnable;
        }

        private void EnableDisableWriteProtect(bool bEnable)
        {
            cmbWriteProtect.Enabled = bEnable;
        }

        private void EnableDisableVolumeLabel(bool bEnable)
        {
            txtVolumeLabel.Enabled = bEnable;
        }

        /// <summary>
        /// A second partition leaves no single volume to label. Reset mode keeps the option
        /// checked and locked itself.
        /// </summary>
        private void EnableDisableSetVolumeLabel()
        {
            if (!cbResetUFD.Checked)
                cbSetVolumeLabel.Enabled = !cbSecondPartition.Checked;
        }

        /// <summary>
        /// An ISO load needs the CD-ROM partition type, so a lower type drops it.
        /// </summary>
        private void EnableDisableByPartitionType()
        {
            EnableDisableEditPartitionSizes();
            // Partition-type indices 0 and 1 are the ones below the CD-ROM type, and they uncheck
            // an ISO load.
            if (cbLoadISO.Checked && cmbPartitionType.SelectedIndex < 2)
                cbLoadISO.Checked = false;
        }

        /// <summary>
        /// Sizes can be edited only where the drive gets two partitions.
        /// </summary>
        private void EnableDisableEditPartitionSizes()
        {
            // This requires both a second partition and a partition type other than index 0;
            // whenever the box ends up disabled it is also unchecked, so no disabled option
            // remains set.
            cbEditPartitionSize.Enabled = cbSecondPartition.Checked && cmbPartitionType.SelectedIndex > 0;
            if (!cbEditPartitionSize.Enabled)
                cbEditPartitionSize.Checked = false;
        }

        private void EnableDisablePartitionSizes(bool bEnable)
        {
            numV1Size.Enabled = bEnable;
            cmbV1Units.Enabled = bEnable;
            numV2Size.Enabled = bEnable;
            cmbV2Units.Enabled = bEnable;
        }

        #endregion

        #region Approved Media

        private void UpdateApprovedMedia()
        {
            // Goes through the refresh button's handler, passing that button as sender.
            btnRefresh_Click(btnRefresh, EventArgs.Empty);
        }

        /// <summary>
        /// Counts the drives of the controller through its library; a controller without one
        /// counts none. One query runs at a time.
        /// </summary>
        private void UpdateApprovedMediaThread(object controllerType)
        {
            // A second call waits here until the query running before it, including its label
            // update, has finished.
            lock (LockThread)
            {
                string[] drives;
                // The argument is an object so that it can be passed in as a single parameter; it
                // must hold a boxed ControllerType, or the cast throws.
                if ((ControllerType)controllerType == ControllerType.CT2001)
                    drives = APISMI.GetSMIDrives();
                else if ((ControllerType)controllerType == ControllerType.CT3001)
                    drives = API3S.GetLogicalDrives();
                else
                    drives = new string[0];
                // Only the number of drives found is reported, not the drives themselves.
                SetApprovedMedia(drives.Length);
            }
        }

        private void SetApprovedMedia(int value)
        {
            // Once the form is closing, the label is no longer updated.
            if (bClosing)
                return;
            // Called off the UI thread, the method runs itself again on that thread through Invoke
            // and waits for it there; the second call then takes the other branch.
            if (lblDevicesConnected.InvokeRequired)
            {
                lblDevicesConnected.Invoke(new ApprovedMediaUpdate(SetApprovedMedia), new object[] { value });
            }
            else
            {
                // For example, a count of 3 shows "Approved Media = 3", and the refresh button is
                // enabled again.
                lblDevicesConnected.Text = "Approved Media = " + value.ToString();
                btnRefresh.Enabled = true;
            }
        }

        #endregion

    }
}
