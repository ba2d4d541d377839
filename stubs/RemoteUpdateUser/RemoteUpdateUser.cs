// Stand-in for RemoteUpdateUser.exe, the program that checks upgrade codes with the maker's
// licence server. No such server is here, so it refuses every code and unlocks nothing.
using System;
using System.Windows.Forms;

namespace RemoteUpdateUser
{
    public class frmRemoteUpdate : Form
    {
        private TextBox txtCode = new TextBox();
        private Button btnSubmit = new Button();
        private Label lblStatus = new Label();

        public frmRemoteUpdate()
        {
            Text = "Enter Upgrade Code";
            ClientSize = new System.Drawing.Size(320, 100);
            Label lblCode = new Label();
            lblCode.Text = "Upgrade code:";
            lblCode.SetBounds(10, 14, 90, 20);
            txtCode.Name = "txtCode";
            txtCode.SetBounds(100, 10, 210, 20);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Text = "Submit";
            btnSubmit.SetBounds(235, 40, 75, 25);
            btnSubmit.Click += btnSubmit_Click;
            lblStatus.Name = "lblStatus";
            lblStatus.SetBounds(10, 72, 300, 20);
            Controls.AddRange(new Control[] { lblCode, txtCode, btnSubmit, lblStatus });
            AcceptButton = btnSubmit;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "The upgrade code \"" + txtCode.Text.Trim() + "\" was refused.";
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new frmRemoteUpdate());
        }
    }
}
