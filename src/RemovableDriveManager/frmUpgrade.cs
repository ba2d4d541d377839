/*
 * A fixed-size dialog that fills its labels from the running assembly's attributes and offers two
 * links: one opens a web address, the other starts an external upgrade-code program or brings it
 * to the front if it is already running. The constructor must call InitializeComponent before
 * setting any text, because the labels exist only afterwards; its values then replace the
 * designer's placeholder text and caption. The only state kept between clicks is
 * RemoteUpdateProcess. The OK button's DialogResult closes the dialog when it is shown with
 * ShowDialog.
 */
using System;

using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;

namespace RemovableDriveManager
{
    class frmUpgrade : Form
    {
        /// <summary>
        /// Set only by linkUpgradeCodes_Click and read there on later clicks. It is null before the
        /// first start, and also when Process.Start reports that no new process was created, so the
        /// next click starts one again.
        /// </summary>
        Process RemoteUpdateProcess;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.LinkLabel linkCompany;
        private System.Windows.Forms.LinkLabel linkUpgradeCodes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private EnhancedGlassButton.GlassButton btnOK;

        /// <summary>
        /// Used to raise the running upgrade program's main window; its result is not checked.
        /// </summary>
        [DllImport("User32", SetLastError = false)]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        public frmUpgrade()
        {
            InitializeComponent();

            this.Text = String.Format("Upgrade {0}", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("Version {0} NPM", AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
            this.linkCompany.Text = AssemblyCompany;
        }

        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0) {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "") {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion {
            get {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        private void linkCompany_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // As for the upgrade program, a failure to start is ignored: where no browser takes
            // the address, the click does nothing visible.
            try {
                System.Diagnostics.Process.Start("http://www.drivemaker.example");
            } catch {;}
        }

        /// <summary>
        /// Focuses the program started earlier only while that process is still running and
        /// responding. Otherwise, including after it has exited, the click starts a fresh copy from
        /// the bare file name. A failed start is swallowed and leaves RemoteUpdateProcess as it
        /// was, so the next click tries again.
        /// </summary>
        private void linkUpgradeCodes_Click(object sender, EventArgs e) {
            if(RemoteUpdateProcess != null
               && !RemoteUpdateProcess.HasExited
               && RemoteUpdateProcess.Responding) {
                SetForegroundWindow(RemoteUpdateProcess.MainWindowHandle);
                return;
            }
            try {
                RemoteUpdateProcess = Process.Start("RemoteUpdateUser.exe");
            } catch {;}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the caption set at its end is overwritten by the constructor, and
        /// SuspendLayout holds layout until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpgrade));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.linkCompany = new System.Windows.Forms.LinkLabel();
            this.linkUpgradeCodes = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new EnhancedGlassButton.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(87, 102);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(122, 12);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(75, 13);
            this.labelProductName.TabIndex = 1;
            this.labelProductName.Text = "Product Name";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(122, 33);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(42, 13);
            this.labelVersion.TabIndex = 2;
            this.labelVersion.Text = "Version";
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new System.Drawing.Point(122, 54);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(51, 13);
            this.labelCopyright.TabIndex = 3;
            this.labelCopyright.Text = "Copyright";
            // 
            // linkCompany
            // 
            this.linkCompany.AutoSize = true;
            this.linkCompany.Location = new System.Drawing.Point(122, 75);
            this.linkCompany.Name = "linkCompany";
            this.linkCompany.Size = new System.Drawing.Size(82, 13);
            this.linkCompany.TabIndex = 6;
            this.linkCompany.TabStop = true;
            this.linkCompany.Text = "Company Name";
            this.linkCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCompany_LinkClicked);
            // 
            // linkUpgradeCodes
            // 
            this.linkUpgradeCodes.AutoSize = true;
            this.linkUpgradeCodes.Location = new System.Drawing.Point(122, 97);
            this.linkUpgradeCodes.Name = "linkUpgradeCodes";
            this.linkUpgradeCodes.Size = new System.Drawing.Size(134, 13);
            this.linkUpgradeCodes.TabIndex = 7;
            this.linkUpgradeCodes.TabStop = true;
            this.linkUpgradeCodes.Text = "Enter Upgrade Codes Now";
            this.linkUpgradeCodes.Click += new System.EventHandler(this.linkUpgradeCodes_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Call Zalvibex today to upgrade: +1 555 010 0199";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(322, 35);
            this.label2.TabIndex = 9;
            this.label2.Text = "Upgrade Zalvibex Drive Manager to create read-only partitions, CD-ROM partitions, and unique serial numbers.";
            // 
            // btnOK
            // 
            this.btnOK.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnOK.AnimateGlow = true;
            this.btnOK.CornerRadius = 5;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(266, 153);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnOK.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnOK.Size = new System.Drawing.Size(65, 35);
            this.btnOK.TabIndex = 29;
            this.btnOK.Text = "OK";
            // 
            // frmUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 200);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkUpgradeCodes);
            this.Controls.Add(this.linkCompany);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpgrade";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade Zalvibex Drive Manager";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
