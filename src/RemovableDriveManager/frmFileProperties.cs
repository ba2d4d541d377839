using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace RemovableDriveManager
{
    /// <summary>
    /// Per-file CopySecure properties for the files under the protected folder: Allow Print,
    /// Unencoded (not offered for encryption only) and an optional expiry date. OK hands the
    /// choices back in the three public members; Cancel leaves them as they came in.
    /// </summary>
    public class frmFileProperties : Form
    {
        public List<string> listAllowPrintFiles;
        public List<string> listUnencodedFiles;
        public Dictionary<string, DateTime> listExpirationFiles;

        private DataGridView grdFiles = new DataGridView();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public frmFileProperties(string folder, List<string> allowPrint, List<string> unencoded, bool encryptOnly, Dictionary<string, DateTime> expiration)
        {
            // Copies, so that the caller's collections can be cleared and refilled from these.
            listAllowPrintFiles = new List<string>(allowPrint);
            listUnencodedFiles = new List<string>(unencoded);
            listExpirationFiles = new Dictionary<string, DateTime>(expiration);

            Text = "File properties";
            ClientSize = new System.Drawing.Size(560, 330);
            grdFiles.Name = "grdFiles";
            grdFiles.SetBounds(8, 8, 544, 280);
            grdFiles.AllowUserToAddRows = false;
            grdFiles.AllowUserToDeleteRows = false;
            grdFiles.RowHeadersVisible = false;
            grdFiles.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "File", ReadOnly = true, Width = 230 });
            grdFiles.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Allow Print", Width = 80 });
            grdFiles.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Unencoded", Width = 80, Visible = !encryptOnly });
            grdFiles.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Expires (yyyy-mm-dd)", Width = 140 });
            foreach (string path in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                string file = path.Substring(folder.Length).TrimStart('\\', '/');
                DateTime expires;
                grdFiles.Rows.Add(file, allowPrint.Contains(file), unencoded.Contains(file),
                    expiration.TryGetValue(file, out expires) ? expires.ToString("yyyy-MM-dd") : "");
            }

            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.SetBounds(396, 296, 75, 25);
            btnOK.Click += btnOK_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(477, 296, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { grdFiles, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            grdFiles.EndEdit();
            listAllowPrintFiles.Clear();
            listUnencodedFiles.Clear();
            listExpirationFiles.Clear();
            foreach (DataGridViewRow row in grdFiles.Rows)
            {
                string file = (string)row.Cells[0].Value;
                DateTime expires;
                if (Convert.ToBoolean(row.Cells[1].Value))
                    listAllowPrintFiles.Add(file);
                if (Convert.ToBoolean(row.Cells[2].Value))
                    listUnencodedFiles.Add(file);
                if (DateTime.TryParseExact(Convert.ToString(row.Cells[3].Value), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expires))
                    listExpirationFiles[file] = expires;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
