using System;
using System.Windows.Forms;
using System.Security.AccessControl;

namespace RemovableDriveManager {
	public partial class frmSetupJob : Form {
		#region SetupUFD Event Handlers

		private void cbCreateLockDrive_CheckedChanged(object sender, EventArgs e) {
			// Only checking clears the reset and device-info options; unchecking leaves them as
			// they are.
			if (this.cbCreateLockDrive.Checked) {
				this.cbResetUFD.Checked = false;
				this.cbSetDeviceInfo.Checked = false;
			}
			// This runs on both check and uncheck.
			this.FormChanged(sender, e);
		}

		#endregion

		#region SecureCopy Event Handlers

		private void cbEncryptOnly_CheckedChanged(object sender, EventArgs e) {
			if (this.cbEncryptOnly.Checked) {
				this.cbSCPassword.Checked = true;
				// Password is forced on and locked so it cannot be unchecked while encrypt-only is
				// set.
				this.cbSCPassword.Enabled = false;
				// The cleared autorun path is not restored when encrypt-only is unchecked.
				this.txtSCAutoRunFile.Text = "";
				this.btnSCAutoRunFile.Enabled = false;
				this.txtSCErrorMsg.Enabled = false;
			} else {
				this.cbSCPassword.Enabled = true;
				this.btnSCAutoRunFile.Enabled = true;
				this.txtSCErrorMsg.Enabled = true;
			}
		}

		#endregion

		#region ResetSCDrive Event Handlers
		private void cbResetSCDrive_CheckedChanged(object sender, EventArgs e) {
			// Resetting excludes locking, secure-reset and copy in the same job.
			if (this.cbResetSCDrive.Checked) {
				this.cbCreateLockDrive.Checked = false;
				this.cbSCResetUFD.Checked = false;
				this.cbSCopy.Checked = false;
			}
		}

		#endregion

		private delegate void ApprovedMediaUpdate(int value);
	}
}
