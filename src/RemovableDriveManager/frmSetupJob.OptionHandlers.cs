/*
 * Event handlers and helpers that keep the job setup dialog's options consistent as the user edits
 * them. The options cover operations such as writing a disk image, loading an ISO, copying, write
 * protecting and resetting the drive, along with device-info, serial-number and secure-copy
 * settings. Many handlers enforce exclusions by setting other checkboxes, and in WinForms each
 * change raises that box's own CheckedChanged handler, so one click can cascade through several
 * handlers before it returns. After adjusting state, handlers call the EnableDisable helpers so
 * control availability matches, and then call FormChanged to report the edit. The selected tab and
 * controller decide which controls are shown, through SetStandard, SetPro and UpdateController,
 * and the serial-number fields are kept within the digit count chosen in cmbSetDigit.
 */
namespace RemovableDriveManager {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;
    using System.Globalization;
    using Zalvibex.API;
    using System.Collections.Generic;

    /// <summary>
    /// Job setup dialog
    /// </summary>
    public partial class frmSetupJob : Form
    {

        /// <summary>
        /// Updates the second image path controls, then refreshes copy-verify availability before
        /// reporting the change.
        /// </summary>
        private void cbWriteDiskImage2_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableDiskImage2(cbWriteDiskImage2.Checked);
            EnableDisableCopyVerify();
            FormChanged(sender, e);
        }

        /// <summary>
        /// Loading an ISO excludes writing a disk image, write protection and copying, and needs a
        /// second partition whose type index is at least 2. For example, with the second partition
        /// off and type index 0, the type is moved to 2 and the partition is switched on. Each
        /// Checked assignment that changes a box raises that box's handler, so these clears
        /// cascade.
        /// </summary>
        private void cbLoadISO_CheckedChanged(object sender, EventArgs e)
        {            
            EnableDisableLoadISO(cbLoadISO.Checked);
            if (cbLoadISO.Checked)
            {
                cbWriteDiskImage.Checked = false;
                cbWriteProtect.Checked = false;
                cbCopy.Checked = false;
                if (!cbSecondPartition.Checked || cmbPartitionType.SelectedIndex < 2)
                {
                    if( cmbPartitionType.SelectedIndex < 2)
                        cmbPartitionType.SelectedIndex = 2;
                    cbSecondPartition.Checked = true;
                }
            }
            else
            {
                // Unchecking the ISO removes the second partition only when its type is index 2 or
                // above; a partition of type 0 or 1 stays as it is.
                if (cbSecondPartition.Checked && cmbPartitionType.SelectedIndex >= 2)
                    cbSecondPartition.Checked = false;
            }

            EnableDisableCopyVerify();
            FormChanged(sender, e);
        }

        /// <summary>
        /// Copying excludes loading an ISO and writing a disk image; unchecking copy does not
        /// recheck either of them.
        /// </summary>
        private void cbCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCopy.Checked){
                cbLoadISO.Checked = false;
                cbWriteDiskImage.Checked = false;
            }
            EnableDisableCopy(cbCopy.Checked);
            EnableDisableCopyVerify();
            EnableDisableSetVolumeLabel();
            FormChanged(sender, e);
        }

        /// <summary>
        /// Write protection excludes loading an ISO. The mode list is given its first entry
        /// whenever it has no selection, so toggling the option never leaves the list with nothing
        /// selected.
        /// </summary>
        private void cbWriteProtect_CheckedChanged(object sender, EventArgs e)
        {
            if (cbWriteProtect.Checked){
                cbLoadISO.Checked = false;
            }

            EnableDisableWriteProtect(cbWriteProtect.Checked);
            if (cmbWriteProtect.SelectedIndex == -1) {
                cmbWriteProtect.SelectedIndex = 0;
            }
            FormChanged(sender, e);
        }

        private void cbSetVolumeLabel_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableVolumeLabel(cbSetVolumeLabel.Checked);
            FormChanged(sender, e);
        }

        /// <summary>
        /// On OK the caret is placed after the last character with no selection; a cancelled dialog
        /// leaves the text box unchanged.
        /// </summary>
        private void btnCopyPath_Click(object sender, EventArgs e)
        {
            DialogResult result = fldBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.txtCopyPath.Text = fldBrowse.SelectedPath;
                this.txtCopyPath.SelectionStart = this.txtCopyPath.TextLength;
                this.txtCopyPath.SelectionLength = 0;
            }
        }

        /// <summary>
        /// fodBrowse is shared by several browse buttons, so each one sets its own filter before
        /// showing the dialog.
        /// </summary>
        private void btnDiskImagePath_Click(object sender, EventArgs e)
        {
            fodBrowse.Filter = "Image Files (*.img)|*.img";
            DialogResult result = fodBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.txtDiskImagePath.Text = fodBrowse.FileName;
                this.txtDiskImagePath.SelectionStart = this.txtDiskImagePath.TextLength;
                this.txtDiskImagePath.SelectionLength = 0;
            }
        }

        private void btnDiskImagePath2_Click(object sender, EventArgs e)
        {
            fodBrowse.Filter = "Image Files (*.img)|*.img";
            DialogResult result = fodBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.txtDiskImagePath2.Text = fodBrowse.FileName;
                this.txtDiskImagePath2.SelectionStart = this.txtDiskImagePath2.TextLength;
                this.txtDiskImagePath2.SelectionLength = 0;
            }
        }

        private void btnISOPath_Click(object sender, EventArgs e)
        {
            fodBrowse.Filter = "ISO Files (*.iso)|*.iso";
            DialogResult result = fodBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.txtISOPath.Text = fodBrowse.FileName;
                this.txtISOPath.SelectionStart = this.txtISOPath.TextLength;
                this.txtISOPath.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Resetting the drive takes over the whole form. Every other operation is unchecked and
        /// locked, the volume label is forced on but locked with an empty label, and device info is
        /// forced on. The VID, PID and serial defaults then depend on the controller; any other
        /// type gets only the vendor and product strings at the end.
        /// </summary>
        private void cbResetUFD_CheckedChanged(object sender, EventArgs e)
        {            
            if (cbResetUFD.Checked)
            {
                cbCreateLockDrive.Checked = false;
                cbSecondPartition.Checked = false;
               
                cbSetVolumeLabel.Checked = true;
                cbSetVolumeLabel.Enabled = false;
                EnableDisableVolumeLabel(false);
                txtVolumeLabel.Text = "";

                cbWriteDiskImage.Checked = false;
                cbWriteDiskImage.Enabled = false;
                EnableDisableDiskImage(false);

                cbWriteDiskImage2.Checked = false;
                cbWriteDiskImage2.Enabled = false;
                EnableDisableDiskImage2(false);


                cbLoadISO.Checked = false;
                cbLoadISO.Enabled = false;
                EnableDisableLoadISO(false);

                cbCopy.Checked = false;
                cbCopy.Enabled = false;
                EnableDisableCopy(false);
               
                cbWriteProtect.Checked = false;
                cbWriteProtect.Enabled = false;
                EnableDisableWriteProtect(false);
               
                txtVolumeLabel.Enabled = false;

                cbCopyVerifyPro.Checked = false;
                cbCopyVerifyPro.Enabled = false;

                cbSetDeviceInfo.Checked = true;
                cbSetDeviceInfo.Enabled = false;

                // 3001 gets only VID, PID and a site code. 2001 and 1001 get the same serial
                // setup: a random serial of 8 digits, count and start 1, an empty prefix, and the
                // incrementing mode locked out.
                ControllerType type = GetControllerType();
                if (type == ControllerType.CT3001)
                {
                    txtVID.Text = "0C76";
                    txtPID.Text = "0005";
                    txtSiteCode.Text = "0000000000";
                }
                else if (type == ControllerType.CT2001)
                {
                    txtVID.Text = "090C";
                    txtPID.Text = "1000";
                    rbSNRandomSet.Checked = true;
                    rbSNIncrease.Enabled = false;
                    cmbSetDigit.Text = "8";
                    cmbSetDigit.Enabled = true;
                    txtCount.Text = "1";
                    txtStart.Text = "1";
                    txtPrefix.Text = "";
                }else if (type == ControllerType.CT1001)
                {
                    txtVID.Text = "058F";
                    txtPID.Text = "6387";
                    rbSNRandomSet.Checked = true;
                    rbSNIncrease.Enabled = false;
                    cmbSetDigit.Text = "8";
                    cmbSetDigit.Enabled = true;
                    txtCount.Text = "1";
                    txtStart.Text = "1";
                    txtPrefix.Text = "";
                }
                txtSCSIVendor.Text = "Generic";
                txtSCSIProduct.Text = "Mass Storage";
                txtUSBVendor.Text = "Generic";
                txtUSBProduct.Text = "Zalvibex Device";
            }
            else
            {
                // Unchecking restores availability but keeps each option's current checked state,
                // except the volume label, which is left off. UpdateController then reapplies the
                // controller-specific visibility and enabling that the reset had overridden.
                cbSetVolumeLabel.Checked = false;
                cbSetVolumeLabel.Enabled = true;
                EnableDisableVolumeLabel(cbSetVolumeLabel.Checked);

                cbWriteDiskImage.Enabled = true;
                EnableDisableDiskImage(cbWriteDiskImage.Checked);

                cbWriteDiskImage2.Enabled = true;
                EnableDisableDiskImage2(cbWriteDiskImage2.Checked);

                cbLoadISO.Enabled = true;
                EnableDisableLoadISO(cbLoadISO.Checked);

                cbCopy.Enabled = true;
                EnableDisableCopy(cbCopy.Checked);

                cbWriteProtect.Enabled = true;
                EnableDisableWriteProtect(cbWriteProtect.Checked);

                txtVolumeLabel.Enabled = true;

                cbSetDeviceInfo.Enabled = true;

                EnableDisableCopyVerify();

                rbSNIncrease.Enabled = true;
                cmbSetDigit.Enabled = true;

                UpdateController();

                UpdateCharsRemaining();
            }
            FormChanged(sender, e);
        }

        /// <summary>
        /// The approved-media lookup runs on a separate thread, and the controller type is read
        /// here on the UI thread and passed in as the thread argument. IsBackground means this
        /// thread does not keep the process alive once the foreground threads end.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnRefresh.Enabled = false;
            Thread thread = new Thread(new ParameterizedThreadStart(UpdateApprovedMediaThread));
            thread.IsBackground = true;
            ControllerType controllerType = GetControllerType();
            thread.Start(controllerType);
        }

        /// <summary>
        /// Tab 0 is standard mode and clears the pro and secure tabs. Other tabs go through SetPro
        /// unless a SetPro call is already in progress; without ProVersion nothing is cleared and
        /// no change is reported. Tab 2 clears the pro tab and pins the controller to index 1,
        /// while tab 1 clears the secure tab and unlocks the controller.
        /// </summary>
        private void tabModes_SelectedIndexChanged(object sender, EventArgs e)
        {
            linkUpgrade.Visible = false;
            lblUpgrade.Visible = false;
            if (tabModes.SelectedIndex == 0)
            {
                SetStandard();
                ClearForm(tabPro);
                ClearForm(tabSecure);
                FormChanged(sender, e);
            }
            else
            {
                if(bSettingPro == false)
                    SetPro();
                if (ProVersion)
                {
                    ClearForm(tabStandard);
                    if (tabModes.SelectedIndex == 2) //secure mode
                    {
                        ClearForm(tabPro);
                        cmbController.SelectedIndex = 1; //set to CT2001 for secure operations
                        cmbController.Enabled = false; 
                    }
                    else
                    {
                        ClearForm(tabSecure);
                        cmbController.Enabled = true;
                    }
                   
                    FormChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Hides the controller picker and the media controls used only in pro modes. Setting
        /// SelectedIndex to 0 raises tabModes_SelectedIndexChanged again only if another tab was
        /// selected.
        /// </summary>
        private void SetStandard()
        {
            lblUpgrade.Visible = false;
            linkUpgrade.Visible = false;
            tabModes.SelectedIndex = 0;
            lblControllerType.Visible = false;
            cmbController.Visible = false;
            lblDevicesConnected.Visible = false;
            btnRefresh.Visible = false;
        }

        /// <summary>
        /// bSettingPro stays true for the whole call, so a tab change raised during it does not
        /// start SetPro again. Pro controls are shown first; without ProVersion they are then
        /// hidden or disabled again, and the upgrade link is shown instead.
        /// </summary>
        private void SetPro()
        {
            bSettingPro = true;
            lblUpgrade.Visible = false;
            linkUpgrade.Visible = false;
            grpOperations.Enabled = true;
            cbSCResetUFD.Enabled = true;
            cbSCopy.Enabled = true;
            lblControllerType.Visible = true;
            cmbController.Visible = true;

            // An unsupported controller selection is replaced with the library default before
            // approved media are looked up for it.
            if(GetControllerType() == ControllerType.Unsupported)
                SetControllerType(Zalvibex.DriveManager.DEFAULT_CONTROLLER);
            
            UpdateApprovedMedia();
            
            lblDevicesConnected.Visible = true;
            btnRefresh.Visible = true;

            if (!ProVersion)
            {
                lblControllerType.Visible = false;
                cmbController.Visible = false;
                lblUpgrade.Visible = true;
                linkUpgrade.Visible = true;
                grpOperations.Enabled = false;
                grpVIDPID.Enabled = false;
                grpSCSI.Enabled = false;
                grpUSB.Enabled = false;
                grpSerialNo3S.Enabled = false;
                grp2LUN.Enabled = false;

                cbSCResetUFD.Enabled = false;
                cbSCopy.Enabled = false;
                grpSecureCopy.Enabled = false;
            }
            bSettingPro = false;
        }

        private void frmSetupJob_FormClosing(object sender, FormClosingEventArgs e)
        {
            bClosing = true;
        }

        /// <summary>
        /// When reset is active, toggling it off and on reruns cbResetUFD_CheckedChanged for the
        /// new controller. The off pass calls UpdateController, and the on pass writes that
        /// controller's VID, PID and serial defaults.
        /// </summary>
        private void cmbController_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cbResetUFD.Checked)
        	{
                UpdateController();
        	}
            else
            {
                cbResetUFD.Checked = false;
                cbResetUFD.Checked = true;
            }
        }

        /// <summary>
        /// Works from the combo's text, not its index. Each of the three known controllers shows
        /// the ISO option, hides and clears the second disk image, and enables the second
        /// partition. They differ in how copy-verify is handled under ISO and in which
        /// serial-number group is shown. Any other text changes nothing in the switch but still
        /// hides and clears the lock-drive option.
        /// </summary>
        private void UpdateController()
        {
            switch (cmbController.Text)
            {
                case "1001":
                    cbLoadISO.Enabled = true;
                    cbLoadISO.Visible = true;
                    txtISOPath.Visible = true;
                    btnISOPath.Visible = true;
                    
                    // With ISO loading on, copy, write protect and disk image are left as they are
                    // rather than re-enabled, and on this controller copy-verify is also turned
                    // off.
                    if (!cbLoadISO.Checked)
                    {
                        cbCopy.Enabled = true;
                        cbWriteProtect.Enabled = true;
                        cbWriteDiskImage.Enabled = true;
                    }
                    else
                    {
                        cbCopyVerifyPro.Enabled = false;
                        cbCopyVerifyPro.Checked = false;
                    }

                    cbSecondPartition.Enabled = true;
                    grpSerialNo.Visible = true;
                    grpSerialNo3S.Visible = false;

                    cbWriteDiskImage2.Checked = false;
                    cbWriteDiskImage2.Enabled = false;
                    cbWriteDiskImage2.Visible = false;
                    txtDiskImagePath2.Visible = false;
                    btnDiskImagePath2.Visible = false;                    
                    break;
                case "2001":
                    // Unlike 1001 and 3001, this controller keeps copy-verify available while an
                    // ISO is being loaded.
                    if (!cbLoadISO.Checked)
                    {
                        cbCopy.Enabled = true;
                        cbWriteDiskImage.Enabled = true;
                        cbWriteProtect.Enabled = true;
                    }
                    else
                    {
                        cbCopyVerifyPro.Enabled = true;
                    }

                    cbLoadISO.Visible = true;
                    txtISOPath.Visible = true;
                    btnISOPath.Visible = true;
                    cbLoadISO.Enabled = true;

                    cbWriteDiskImage2.Checked = false;
                    cbWriteDiskImage2.Enabled = false;
                    cbWriteDiskImage2.Visible = false;
                    txtDiskImagePath2.Visible = false;
                    btnDiskImagePath2.Visible = false;

                    cbSecondPartition.Enabled = true;
                    grpSerialNo.Visible = true;
                    grpSerialNo3S.Visible = false;
                    break;
                case "3001":
                    if (!cbLoadISO.Checked)
                    {
                        cbCopy.Enabled = true;
                        cbWriteProtect.Enabled = true;
                        cbWriteDiskImage.Enabled = true;
                    }
                    else
                    {
                        cbCopyVerifyPro.Enabled = false;
                        cbCopyVerifyPro.Checked = false;
                    }

                    cbLoadISO.Visible = true;
                    txtISOPath.Visible = true;
                    btnISOPath.Visible = true;
                    cbLoadISO.Enabled = true;

                    cbWriteDiskImage2.Checked = false;
                    cbWriteDiskImage2.Enabled = false;
                    cbWriteDiskImage2.Visible = false;
                    txtDiskImagePath2.Visible = false;
                    btnDiskImagePath2.Visible = false;                    

                    cbSecondPartition.Enabled = true;
                    // 3001 uses its own serial-number group in place of the common one.
                    grpSerialNo3S.Visible = true;
                    grpSerialNo.Visible = false;
                    break;
            }

            // Only 2001 offers the lock drive; for any other controller it is hidden and
            // unchecked, so no earlier selection is kept.
            if(cmbController.Text == "2001")
            {
                cbCreateLockDrive.Visible = true;
            }
            else
            {
                cbCreateLockDrive.Visible = false;
                cbCreateLockDrive.Checked = false;
            }
        }

        private void linkUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmUpgrade upgrade = new frmUpgrade();
            upgrade.ShowDialog(this);
        }

        /// <summary>
        /// One handler serves both volume unit lists, and the sender picks which size box to
        /// adjust. The number itself is not converted between units, so 3 MB becomes 3.0 GB. Going
        /// to MB rounds away the decimal before DecimalPlaces drops to 0; Math.Round on a decimal
        /// rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        private void cmbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            NumericUpDown num;
            ComboBox cmb = (ComboBox)sender;
            if (cmb == cmbV1Units)
                num = numV1Size;
            else
                num = numV2Size;
            if(cmb.Text == "MB")
            {
                num.Increment = 1;
                if (num.DecimalPlaces > 0)
                    num.Value = Math.Round(num.Value);
                num.DecimalPlaces = 0;
            }
            else if(cmb.Text == "GB")
            {
                num.DecimalPlaces = 1;
                num.Increment = 0.1M;
            }
            FormChanged(sender, e);
        }

        /// <summary>
        /// Only one of the two sizes may be nonzero, so a nonzero V1 zeroes V2. The nested V2
        /// handler then sees zero and does nothing, so the pair does not loop, and only the nonzero
        /// side reports the change.
        /// </summary>
        private void numV1Size_ValueChanged(object sender, EventArgs e)
        {
            if (numV1Size.Value != 0)
            {
                numV2Size.Value = 0;
                FormChanged(sender, e);
            }
        }

        /// <summary>
        /// Mirror of numV1Size_ValueChanged with the two boxes swapped.
        /// </summary>
        private void numV2Size_ValueChanged(object sender, EventArgs e)
        {
            if (numV2Size.Value != 0)
            {
                numV1Size.Value = 0;
                FormChanged(sender, e);
            }
        }

        /// <summary>
        /// Checking a second partition excludes resetting the drive and setting a volume label. The
        /// partition type list is usable only while the box is checked, and the size, volume-label
        /// and type-dependent controls are refreshed in both directions.
        /// </summary>
        private void cbSecondPartition_CheckedChanged(object sender, EventArgs e)
        {
            bool bEnable = cbSecondPartition.Checked;
            EnableDisableEditPartitionSizes();
            grpOperations.Enabled = true;
            if (bEnable == true)
            {
                cbResetUFD.Checked = false;
                cbSetVolumeLabel.Checked = false;
            }
            cmbPartitionType.Enabled = bEnable;
            EnableDisableSetVolumeLabel();
            EnableDisableByPartitionType();
            FormChanged(sender, e);
        }

        /// <summary>
        /// Prefix, timestamp, start and count apply only to incrementing serials. Leaving that mode
        /// also unchecks the timestamp, which stops its timer through cbTimeStamp_CheckedChanged.
        /// </summary>
        private void rbSNIncrease_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSNIncrease.Checked)
            {
                txtPrefix.Enabled = true;
                cbTimeStamp.Enabled = true;
                txtStart.Enabled = true;
                txtCount.Enabled = true;
            }
            else
            {
                txtPrefix.Enabled = false;
                cbTimeStamp.Checked = false;
                cbTimeStamp.Enabled = false;
                txtStart.Enabled = false;
                txtCount.Enabled = false;
            }
            ShowHideRemainingChars();
            FormChanged(sender, e);
        }

        /// <summary>
        /// While the timestamp is on, the start field holds the current time in MMddyyyyHHmmss form
        /// and tmrTimeStamp keeps refreshing it; the field is locked so it cannot be typed over.
        /// </summary>
        private void cbTimeStamp_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTimeStamp.Checked)
            {
                int iLength;
                if (int.TryParse(cmbSetDigit.Text, out iLength))
                {
                    // A non-numeric digit count leaves the length unchanged. The 14-character
                    // timestamp needs a serial length of at least 20. Setting the text can raise
                    // the digit handler, which can clear the checkbox, so it is checked again.
                    if (iLength < 20)
                    {
                        cmbSetDigit.Text = "20";
                        cbTimeStamp.Checked = true;
                    }
                }
                txtStart.Enabled = false;
                txtStart.Text = DateTime.Now.ToString("MMddyyyyHHmmss");
                tmrTimeStamp.Start();
            }
            else
            {
                // The start value is reset only if the timer was running, so unchecking a
                // timestamp whose timer never started leaves the start text alone.
                if (tmrTimeStamp.Enabled)
                {
                    tmrTimeStamp.Stop();
                    txtStart.Text = "1";
                    txtStart.Enabled = true;
                }
            }
            ShowHideRemainingChars();
            FormChanged(sender, e);
        }

        private void tmrTimeStamp_Tick(object sender, EventArgs e)
        {
            txtStart.Text = DateTime.Now.ToString("MMddyyyyHHmmss");
        }

        /// <summary>
        /// Sets the prefix limit from the serial length. Up to 10 digits allows a 6-character
        /// prefix, exactly 12 allows 7, and 11 or anything above 12 allows 10; lengths up to 10 and
        /// exactly 12 also turn the timestamp off. Empty text counts as 8.
        /// </summary>
        private void cmbSetDigit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iLength;
            if (String.IsNullOrEmpty(cmbSetDigit.Text))
                iLength = 8;
            else
                iLength = Convert.ToInt32(cmbSetDigit.Text);

            if (iLength <= 10)
            {
                txtPrefix.MaxLength = 6;
                if (txtPrefix.TextLength > txtPrefix.MaxLength)
                {
                    txtPrefix.Text = txtPrefix.Text.Substring(0, txtPrefix.MaxLength);
                }
                cbTimeStamp.Checked = false;
            }
            else if (iLength == 12)
            {
                txtPrefix.MaxLength = 7;
                if (txtPrefix.TextLength > txtPrefix.MaxLength)
                {
                    txtPrefix.Text = txtPrefix.Text.Substring(0, txtPrefix.MaxLength);
                }
                cbTimeStamp.Checked = false;
            }
            else
            {
                txtPrefix.MaxLength = 10;
                if (txtPrefix.TextLength > txtPrefix.MaxLength)
                {
                    txtPrefix.Text = txtPrefix.Text.Substring(0, txtPrefix.MaxLength);
                }
            }

            // If prefix plus start exceed the length, start is cut to fit. Example: with length 8,
            // prefix ABCDEFGH is first cut to ABCDEF; start 123 then gives 6 + 3 = 9 > 8, so start
            // is cut to its first 2 characters, 12.
            if (txtPrefix.Text.Trim().Length + txtStart.Text.Trim().Length > iLength)
            {
                int iStartLength = iLength - txtPrefix.Text.Trim().Length;
                if (txtStart.TextLength > iStartLength)
                {
                    txtStart.Text = txtStart.Text.Substring(0, iStartLength);
                }
            }
            UpdateCharsRemaining();
            FormChanged(sender, e);
        }

        /// <summary>
        /// All device-info groups follow the checkbox together, including both serial-number
        /// groups, whichever of them is visible.
        /// </summary>
        private void cbSetDeviceInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSetDeviceInfo.Checked)
            {
                grpVIDPID.Enabled = true;
                grpUSB.Enabled = true;
                grpSCSI.Enabled = true;
                grpSerialNo.Enabled = true;
                grpSerialNo3S.Enabled = true;
            }
            else
            {
                grpVIDPID.Enabled = false;
                grpUSB.Enabled = false;
                grpSCSI.Enabled = false;
                grpSerialNo.Enabled = false;
                grpSerialNo3S.Enabled = false;
            }
            FormChanged(sender, e);
        }

        private void txtVID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                int i;
                // AllowHexSpecifier accepts only 0-9, a-f and A-F, so VID and PID stay
                // hexadecimal. Backspace is always let through.
                if (!int.TryParse(e.KeyChar.ToString(), NumberStyles.AllowHexSpecifier, null, out i))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same hex-only filter as the VID box.
        /// </summary>
        private void txtPID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                int i;
                if (!int.TryParse(e.KeyChar.ToString(), NumberStyles.AllowHexSpecifier, null, out i))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Characters in this list are dropped by marking the key handled; any other key, including
        /// backspace, goes through.
        /// </summary>
        private void txtVolumeLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] invalidChars = {'*', '?', '[', ']', ':', '<', '>', '|', '+', '=', ':',',', '/', '\\', '"', '\t'};
            foreach (char c in invalidChars)
            {
                if (c == e.KeyChar)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        private void cmbPartitionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisableByPartitionType();
            FormChanged(sender, e);
        }

        /// <summary>
        /// Applies two checks: only digits are accepted, and then a digit is refused once the
        /// trimmed start plus prefix already fill the serial length. Example: length 8 with prefix
        /// AB and start 123456 gives 8 &gt;= 8, so the next digit is dropped. Backspace passes both
        /// checks.
        /// </summary>
        private void txtStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i;
            if (e.KeyChar != (char)Keys.Back)
            {
                if (!int.TryParse(e.KeyChar.ToString(), NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, null, out i))
                {
                    e.Handled = true;
                    return;
                }
            }

            // A non-numeric length text skips the length cap.
            if ((e.KeyChar != (char)Keys.Back) && (int.TryParse(cmbSetDigit.Text, out i)))
            {
                if (txtStart.Text.Trim().Length + txtPrefix.Text.Trim().Length >= i)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the same length cap to the prefix, without a character filter, and skips it
        /// while the timestamp is on.
        /// </summary>
        private void txtPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i;
            if (!cbTimeStamp.Checked && (e.KeyChar != (char)Keys.Back) && int.TryParse(cmbSetDigit.Text, out i))
            {
                if (txtStart.Text.Trim().Length + txtPrefix.Text.Trim().Length >= i)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shows how many serial characters remain: the length minus the trimmed prefix and start,
        /// with an empty length treated as 8 and the figure capped at 19. Example: length 8, prefix
        /// AB and start 1 give 5; length 20 with both empty gives 20, shown as 19.
        /// </summary>
        private void UpdateCharsRemaining()
        {
            int iLength, iRemaining;
            if (String.IsNullOrEmpty(cmbSetDigit.Text))
                iLength = 8;
            else
                iLength = Convert.ToInt32(cmbSetDigit.Text);

            iRemaining = iLength - (txtPrefix.Text.Trim().Length + txtStart.Text.Trim().Length);
            if (iRemaining > 19)
                iRemaining = 19;
            lblRemaining.Text = "Remaining: " + iRemaining.ToString();
        }

        /// <summary>
        /// Recounted on key-up, after the key has changed the text, rather than on key-press.
        /// </summary>
        private void txtPrefix_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateCharsRemaining();
        }

        private void txtStart_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateCharsRemaining();
        }

        private void cbEditPartitionSize_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisablePartitionSizes(cbEditPartitionSize.Checked);
            FormChanged(sender, e);
        }

        /// <summary>
        /// The remaining count is shown only for incrementing serials without a timestamp.
        /// </summary>
        private void ShowHideRemainingChars()
        {
            if (rbSNIncrease.Checked && !cbTimeStamp.Checked)
            {
                lblRemaining.Visible = true;
                UpdateCharsRemaining();
            }
            else
            {
                lblRemaining.Visible = false;
            }
        }

        /// <summary>
        /// When the report is enabled and neither content option is chosen, CID is picked, so an
        /// enabled report has one of them set.
        /// </summary>
        private void cbCIDReport_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCIDReport.Checked)
            {
                txtCIDReportPath.Enabled = true;
                btnCIDReportPath.Enabled = true;
                rbSerial.Enabled = true;
                rbCID.Enabled = true;
                if (!rbSerial.Checked && !rbCID.Checked)
                {
                    rbCID.Checked = true;
                }
            }
            else
            {
                txtCIDReportPath.Enabled = false;
                btnCIDReportPath.Enabled = false;
                rbSerial.Enabled = false;
                rbCID.Enabled = false;
            }
            FormChanged(sender, e);
        }

        /// <summary>
        /// fodSave is shared, so its filter and default extension are saved and restored after the
        /// dialog, whatever its result. An existing path longer than one character is preloaded as
        /// the file name.
        /// </summary>
        private void btnCIDReportPath_Click(object sender, EventArgs e)
        {
            String strFilter = fodSave.Filter;
            String strExt = fodSave.DefaultExt;
            fodSave.Filter = "Comma-delimited files (*.csv)|*.csv";
            fodSave.DefaultExt = "csv";
            if (txtCIDReportPath.Text.Length > 1)
                fodSave.FileName = txtCIDReportPath.Text;
            DialogResult result = fodSave.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                txtCIDReportPath.Text = fodSave.FileName;
                this.txtCIDReportPath.SelectionStart = this.txtCIDReportPath.TextLength;
                this.txtCIDReportPath.SelectionLength = 0;
            }
            fodSave.Filter = strFilter;
            fodSave.DefaultExt = strExt;
        }

        /// <summary>
        /// Secure reset drives the main reset checkbox, whose handler does the form-wide reset, and
        /// excludes the other secure actions and the lock drive. Unchecking also unchecks the main
        /// reset and calls ClearForm on the pro tab.
        /// </summary>
        private void cbSCResetUFD_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSCResetUFD.Checked == true)
            {
                cbSCopy.Checked = false;
                cbResetUFD.Checked = true;
                cbCreateSCDrive.Checked = false;
                cbResetSCDrive.Checked = false;
                cbCreateLockDrive.Checked = false;
            }
            else
            {
                cbResetUFD.Checked = false;
                ClearForm(tabPro);
            }
            FormChanged(sender, e);

        }

        /// <summary>
        /// Secure copy builds on the pro options: copy, write protect and device info are switched
        /// on, and VID and PID get random values. rnd.Next(0x10000) returns 0 to 65535, written as
        /// uppercase hex without padding, so 171 becomes AB.
        /// </summary>
        private void cbSCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSCopy.Checked == true)
            {
                cbSCResetUFD.Checked = false;
                grpSecureCopy.Enabled = true;
                cbCopy.Checked = true;
                cbWriteProtect.Checked = true;
                cbSetDeviceInfo.Checked = true;

                Random rnd = new Random();
                txtVID.Text = Convert.ToString(rnd.Next(0x10000), 16).ToUpper();
                txtPID.Text = Convert.ToString(rnd.Next(0x10000), 16).ToUpper();
                txtSCSIVendor.Text = "Generic";
                txtSCSIProduct.Text = "Mass Storage";
                txtUSBVendor.Text = "Generic";
                txtUSBProduct.Text = "Zalvibex Device";

                // Checking the timestamp first raises the serial length to 20 if it was shorter.
                // Setting the text to 20 afterwards keeps it at 20, which falls in the branch of
                // cmbSetDigit_SelectedIndexChanged that leaves the timestamp on.
                cbTimeStamp.Checked = true;
                cmbSetDigit.Text = "20";

                

                txtSCErrorMsg.Text = "You do not have an official copy of this document.  Please contact [company information here] for an official copy.";
                txtCount.Text = "1";

                cbCreateSCDrive.Checked = false;
                cbResetSCDrive.Checked = false;
            }
            else
            {
                // Unchecking disables the secure copy group and calls ClearForm on it and on the
                // pro tab.
                grpSecureCopy.Enabled = false;
                ClearForm(grpSecureCopy);
                ClearForm(tabPro);
            }
            FormChanged(sender, e);
        }

        /// <summary>
        /// The protect location is a folder, picked with the folder browser; the autorun picker
        /// below is checked against it.
        /// </summary>
        private void btnSCProtectFile_Click(object sender, EventArgs e)
        {
            DialogResult result = fldBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.txtSCProtectFile.Text = fldBrowse.SelectedPath;
                this.txtSCProtectFile.SelectionStart = this.txtSCProtectFile.TextLength;
                this.txtSCProtectFile.SelectionLength = 0;
            }
        }

        /// <summary>
        /// The file dialog opens in the protect folder, and a pick outside that folder is rejected
        /// with a message.
        /// </summary>
        private void btnSCAutoRunFile_Click(object sender, EventArgs e)
        {
            fodBrowse.InitialDirectory = txtSCProtectFile.Text;
            fodBrowse.Filter = "All Files (*.*)|*.*";
            DialogResult result = fodBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // The autorun file must lie inside the protect folder. This is a case-insensitive
                // prefix test on the path string; the folder is ended with a separator, so a
                // sibling folder whose name starts with the same text does not pass.
                if (!fodBrowse.FileName.StartsWith(txtSCProtectFile.Text.TrimEnd('\\', '/') + Path.DirectorySeparatorChar, StringComparison.CurrentCultureIgnoreCase))
                {
                    MessageBox.Show("Auto Run File must be selected from directory (or sub-directory of directory) specified in Protect File(s).");
                    return;
                }
                this.txtSCAutoRunFile.Text = fodBrowse.FileName;
                this.txtSCAutoRunFile.SelectionStart = this.txtSCAutoRunFile.TextLength;
                this.txtSCAutoRunFile.SelectionLength = 0;
            }
        }

        /// <summary>
        /// The password box follows the checkbox: enabling it gives it focus, and disabling it
        /// empties it so no earlier password is kept.
        /// </summary>
        private void cbSCPassword_CheckedChanged(object sender, EventArgs e)
        {
            txtSCPassword.Enabled = cbSCPassword.Checked;
            if (cbSCPassword.Checked){
                txtSCPassword.Select();
            }else{
                txtSCPassword.Text = "";
            }
            FormChanged(sender, e);
        }

        /// <summary>
        /// Backslash and tab are refused in the password.
        /// </summary>
        private void txtSCPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] invalidChars = { '\\', '\t' };
            foreach (char c in invalidChars)
            {
                if (c == e.KeyChar)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Copies the secure second-partition choice onto the main second-partition checkbox, with
        /// type index 1 when on and 0 when off.
        /// </summary>
        private void cbSC2ndPartition_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSC2ndPartition.Checked == true)
            {
                cbSecondPartition.Checked = true;
                cmbPartitionType.SelectedIndex = 1;
            }
            else
            {
                cbSecondPartition.Checked = false;
                cmbPartitionType.SelectedIndex = 0;
            }
            FormChanged(sender, e);
        }

        /// <summary>
        /// While the timestamp is on, tmrTimeStamp rewrites the start text on each tick; skipping
        /// FormChanged then keeps those writes from being reported as edits.
        /// </summary>
        private void txtStart_TextChanged(object sender, EventArgs e)
        {
            if (!cbTimeStamp.Checked){
                FormChanged(sender, e);
            }
        }

        /// <summary>
        /// Creating a secure drive excludes secure reset, secure copy and resetting a secure drive.
        /// </summary>
        private void cbCreateSCDrive_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCreateSCDrive.Checked == true)
            {
                cbSCResetUFD.Checked = false;
                cbSCopy.Checked = false;
                cbResetSCDrive.Checked = false;
            }
            FormChanged(sender, e);
        }

        /// <summary>
        /// Copying from a second image excludes the add, device and file copy sources.
        /// </summary>
        private void cbCopyImage2_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableCopyImage2(cbCopyImage2.Checked);
            if (cbCopyImage2.Checked)
            {
                cbCopyAdd.Checked = false;
                cbCopyDevice.Checked = false;
                cbCopyFile.Checked = false;
            }
            FormChanged(sender, e);
        }

        private void btnCopyImage2Path_Click(object sender, EventArgs e)
        {
            fodBrowse.Filter = "Image Files (*.img)|*.img";
            DialogResult result = fodBrowse.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.txtCopyImage2Path.Text = fodBrowse.FileName;
                this.txtCopyImage2Path.SelectionStart = this.txtCopyImage2Path.TextLength;
                this.txtCopyImage2Path.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Requires an existing protect folder. The expiration list belongs to the folder: if the
        /// folder differs from LastDataDir, compared ignoring case, the list is emptied and
        /// LastDataDir is updated, while the print and unencoded lists are kept.
        /// </summary>
        private void filepropertiesButton_Click(object sender, EventArgs e)
        {
            if (txtSCProtectFile.Text.Length == 0 || !System.IO.Directory.Exists(txtSCProtectFile.Text))
            {
                MessageBox.Show("You must select a valid protection path before modifying file properties", "Invalid operation");
                return;
            }

            if (LastDataDir == null || txtSCProtectFile.Text.ToLower() != LastDataDir.ToLower())
            {
                LastDataDir = txtSCProtectFile.Text;
                listExpirationFiles.Clear();
            }

            // The dialog receives the current lists. Once it closes, its allow-print and unencoded
            // lists are copied into the form's existing list objects, the expiration map is
            // replaced with a copy of the dialog's, and only then is the dialog disposed.
            frmFileProperties frm = new frmFileProperties(txtSCProtectFile.Text, listAllowPrintFiles, listUnencodedFiles, cbEncryptOnly.Checked,listExpirationFiles);
            frm.ShowDialog();
            listAllowPrintFiles.Clear();
            listAllowPrintFiles.AddRange(frm.listAllowPrintFiles);
            listUnencodedFiles.Clear();
            listUnencodedFiles.AddRange(frm.listUnencodedFiles);
            listExpirationFiles = new Dictionary<string, DateTime>(frm.listExpirationFiles);
            frm.Dispose();
            FormChanged(sender, e);

        }       

        /// <summary>
        /// The wipe mode buttons follow the checkbox. A secure wipe unchecks plain delete and
        /// defaults to full wipe when no mode is chosen.
        /// </summary>
        private void cbSecureWipe_CheckedChanged(object sender, EventArgs e)
        {
            rbFullWipe.Enabled = cbSecureWipe.Checked;
            rbDODWipe.Enabled = cbSecureWipe.Checked;
            if (cbSecureWipe.Checked)
            {
                cbDelete.Checked = false;
                if (!(rbFullWipe.Checked || rbDODWipe.Checked))
                    rbFullWipe.Checked = true;
            }
            FormChanged(sender, e);
        }

        private void cbProtectSD_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableProtectSD(cbProtectSD.Checked);
            FormChanged(sender, e);
        }

        /// <summary>
        /// A first entry is selected whenever the list has none, even when disabling.
        /// </summary>
        private void EnableDisableProtectSD(bool bEnable)
        {
            cmbProtectSD.Enabled = bEnable;
            if (cmbProtectSD.SelectedIndex == -1)
            {
                cmbProtectSD.SelectedIndex = 0;
            }
        }
    }
}
