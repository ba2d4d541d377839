using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Zalvibex;
using System.Drawing.Imaging;

namespace RemovableDriveManager
{
    public partial class frmSetupJob : Form
    {
        private System.ComponentModel.IContainer components;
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
        private TabControl tabControl1;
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
        /// <summary>
        /// Fully qualified because System.Threading is also imported and declares its own Timer; an
        /// unqualified Timer here would be ambiguous and would not compile.
        /// </summary>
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
        private GroupBox groupBox4;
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
        string LastDataDir = "";
        /// <summary>
        /// Created with the form, so code that reads it before any assignment gets an empty list
        /// rather than null. Being a public field, it can still be replaced from outside.
        /// </summary>
        public List<USBDrive> OtherDrives = new List<USBDrive>();

        public string JobPath;
        public string JobName;
        public Job CurrentJob;
        string CurrentJobPath;
        string RecentJobPath;
        string sUnsavedJobPath;
        bool bSaved;
        bool bClosing;
        bool ProVersion = false;
        object LockThread = new object();
        bool bSettingPro = false;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when called from the finalizer, where other managed
            // objects may already have been finalized, so the container is only disposed on an
            // explicit Dispose. The null check covers a form whose designer created no container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and after this form's own cleanup, so the base Form can still
            // release its window handle and child controls even when components is null or
            // disposing is false.
            base.Dispose(disposing);
        }

    }
}
