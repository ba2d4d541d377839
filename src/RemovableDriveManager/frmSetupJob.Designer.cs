using EnhancedGlassButton;
namespace RemovableDriveManager
{
    partial class frmSetupJob
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetupJob));
            this.txtJobName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fodSave = new System.Windows.Forms.SaveFileDialog();
            this.fodBrowse = new System.Windows.Forms.OpenFileDialog();
            this.fldBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbController = new System.Windows.Forms.ComboBox();
            this.lblControllerType = new System.Windows.Forms.Label();
            this.lblJobSaved = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblDevicesConnected = new System.Windows.Forms.Label();
            this.btnExit = new EnhancedGlassButton.GlassButton();
            this.btnOK = new EnhancedGlassButton.GlassButton();
            this.btnClear = new EnhancedGlassButton.GlassButton();
            this.btnSave = new EnhancedGlassButton.GlassButton();
            this.btnLoad = new EnhancedGlassButton.GlassButton();
            this.btnPro = new EnhancedGlassButton.GlassButton();
            this.btnStandard = new EnhancedGlassButton.GlassButton();
            this.tabModes = new System.Windows.Forms.TabControl();
            this.tabStandard = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbSerial = new System.Windows.Forms.RadioButton();
            this.rbCID = new System.Windows.Forms.RadioButton();
            this.btnCIDReportPath = new System.Windows.Forms.Button();
            this.txtCIDReportPath = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbCIDReport = new System.Windows.Forms.CheckBox();
            this.rbIndFolder = new System.Windows.Forms.RadioButton();
            this.rbMasterFolder = new System.Windows.Forms.RadioButton();
            this.btnDataCollectPath = new System.Windows.Forms.Button();
            this.txtDataCollectPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbDataCollect = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbexFAT = new System.Windows.Forms.RadioButton();
            this.rbNTFS = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbDODWipe = new System.Windows.Forms.RadioButton();
            this.rbFullWipe = new System.Windows.Forms.RadioButton();
            this.cbSecureWipe = new System.Windows.Forms.CheckBox();
            this.cbDelete = new System.Windows.Forms.CheckBox();
            this.rbFAT32 = new System.Windows.Forms.RadioButton();
            this.rbFullFAT = new System.Windows.Forms.RadioButton();
            this.rbFAT = new System.Windows.Forms.RadioButton();
            this.cbFormat = new System.Windows.Forms.CheckBox();
            this.txtVolumeName = new System.Windows.Forms.TextBox();
            this.cbSetVolumeName = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbProtectSD = new System.Windows.Forms.ComboBox();
            this.cbProtectSD = new System.Windows.Forms.CheckBox();
            this.txtCopyImage2Path = new System.Windows.Forms.TextBox();
            this.cbCopyImage2 = new System.Windows.Forms.CheckBox();
            this.btnCopyImage2Path = new System.Windows.Forms.Button();
            this.cbLoop = new System.Windows.Forms.CheckBox();
            this.cbCopyDevice = new System.Windows.Forms.CheckBox();
            this.cbCopyImage = new System.Windows.Forms.CheckBox();
            this.cbCopyAdd = new System.Windows.Forms.CheckBox();
            this.cbCopyFile = new System.Windows.Forms.CheckBox();
            this.cbCopyVerify = new System.Windows.Forms.CheckBox();
            this.cbUniqueData = new System.Windows.Forms.CheckBox();
            this.rbFullImage = new System.Windows.Forms.RadioButton();
            this.rbShortImage = new System.Windows.Forms.RadioButton();
            this.cmbCopyDevice = new System.Windows.Forms.ComboBox();
            this.btnCopyImagePath = new System.Windows.Forms.Button();
            this.txtCopyImagePath = new System.Windows.Forms.TextBox();
            this.btnCopyAddPath = new System.Windows.Forms.Button();
            this.txtCopyAddPath = new System.Windows.Forms.TextBox();
            this.btnCopyFilePath = new System.Windows.Forms.Button();
            this.txtCopyFilePath = new System.Windows.Forms.TextBox();
            this.tabPro = new System.Windows.Forms.TabPage();
            this.cbSetDeviceInfo = new System.Windows.Forms.CheckBox();
            this.grpSerialNo = new System.Windows.Forms.GroupBox();
            this.lblRemaining = new System.Windows.Forms.Label();
            this.cbTimeStamp = new System.Windows.Forms.CheckBox();
            this.cmbSetDigit = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.rbSNIncrease = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.rbSNRandomSet = new System.Windows.Forms.RadioButton();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.grp2LUN = new System.Windows.Forms.GroupBox();
            this.cbEditPartitionSize = new System.Windows.Forms.CheckBox();
            this.cmbPartitionType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbV2Units = new System.Windows.Forms.ComboBox();
            this.numV2Size = new System.Windows.Forms.NumericUpDown();
            this.cmbV1Units = new System.Windows.Forms.ComboBox();
            this.numV1Size = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbSecondPartition = new System.Windows.Forms.CheckBox();
            this.grpOperations = new System.Windows.Forms.GroupBox();
            this.cbCreateLockDrive = new System.Windows.Forms.CheckBox();
            this.cbCopyVerifyPro = new System.Windows.Forms.CheckBox();
            this.btnDiskImagePath2 = new System.Windows.Forms.Button();
            this.txtDiskImagePath2 = new System.Windows.Forms.TextBox();
            this.cbWriteDiskImage2 = new System.Windows.Forms.CheckBox();
            this.cmbWriteProtect = new System.Windows.Forms.ComboBox();
            this.btnCopyPath = new System.Windows.Forms.Button();
            this.txtCopyPath = new System.Windows.Forms.TextBox();
            this.btnISOPath = new System.Windows.Forms.Button();
            this.txtISOPath = new System.Windows.Forms.TextBox();
            this.btnDiskImagePath = new System.Windows.Forms.Button();
            this.txtDiskImagePath = new System.Windows.Forms.TextBox();
            this.txtVolumeLabel = new System.Windows.Forms.TextBox();
            this.cbWriteProtect = new System.Windows.Forms.CheckBox();
            this.cbCopy = new System.Windows.Forms.CheckBox();
            this.cbLoadISO = new System.Windows.Forms.CheckBox();
            this.cbWriteDiskImage = new System.Windows.Forms.CheckBox();
            this.cbSetVolumeLabel = new System.Windows.Forms.CheckBox();
            this.cbResetUFD = new System.Windows.Forms.CheckBox();
            this.grpUSB = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUSBProduct = new System.Windows.Forms.TextBox();
            this.txtUSBVendor = new System.Windows.Forms.TextBox();
            this.grpSCSI = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSCSIProduct = new System.Windows.Forms.TextBox();
            this.txtSCSIVendor = new System.Windows.Forms.TextBox();
            this.grpSerialNo3S = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSiteCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.grpVIDPID = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPID = new System.Windows.Forms.TextBox();
            this.txtVID = new System.Windows.Forms.TextBox();
            this.tabSecure = new System.Windows.Forms.TabPage();
            this.cbResetSCDrive = new System.Windows.Forms.CheckBox();
            this.cbCreateSCDrive = new System.Windows.Forms.CheckBox();
            this.cbSCopy = new System.Windows.Forms.CheckBox();
            this.grpSecureCopy = new System.Windows.Forms.GroupBox();
            this.cbEncryptOnly = new System.Windows.Forms.CheckBox();
            this.filepropertiesButton = new EnhancedGlassButton.GlassButton();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSCPassword = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cbSCPassword = new System.Windows.Forms.CheckBox();
            this.cbSC2ndPartition = new System.Windows.Forms.CheckBox();
            this.cbSCopyVerification = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSCAutoRunFile = new System.Windows.Forms.Button();
            this.txtSCErrorMsg = new System.Windows.Forms.TextBox();
            this.txtSCAutoRunFile = new System.Windows.Forms.TextBox();
            this.btnSCProtectFile = new System.Windows.Forms.Button();
            this.txtSCProtectFile = new System.Windows.Forms.TextBox();
            this.txtSCVolumeLabel = new System.Windows.Forms.TextBox();
            this.cbSCResetUFD = new System.Windows.Forms.CheckBox();
            this.linkUpgrade = new System.Windows.Forms.LinkLabel();
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.tmrTimeStamp = new System.Windows.Forms.Timer(this.components);
            this.tabModes.SuspendLayout();
            this.tabStandard.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPro.SuspendLayout();
            this.grpSerialNo.SuspendLayout();
            this.grp2LUN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numV2Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numV1Size)).BeginInit();
            this.grpOperations.SuspendLayout();
            this.grpUSB.SuspendLayout();
            this.grpSCSI.SuspendLayout();
            this.grpSerialNo3S.SuspendLayout();
            this.grpVIDPID.SuspendLayout();
            this.tabSecure.SuspendLayout();
            this.grpSecureCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtJobName
            // 
            this.txtJobName.Location = new System.Drawing.Point(320, 6);
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.Size = new System.Drawing.Size(194, 20);
            this.txtJobName.TabIndex = 0;
            this.txtJobName.TextChanged += new System.EventHandler(FormChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(258, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Job Name: ";
            // 
            // fodSave
            // 
            this.fodSave.CreatePrompt = true;
            this.fodSave.DefaultExt = "ini";
            this.fodSave.Filter = "Configuration Files (*.ini)|*.ini";
            this.fodSave.RestoreDirectory = true;
            // 
            // fodBrowse
            // 
            this.fodBrowse.Filter = "All Files (*.*)|*.*";
            this.fodBrowse.RestoreDirectory = true;
            // 
            // fldBrowse
            // 
            this.fldBrowse.Description = "Pick a directory to copy files from";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(46, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "Job Type";
            // 
            // cmbController
            // 
            this.cmbController.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbController.FormattingEnabled = true;
            this.cmbController.Location = new System.Drawing.Point(320, 33);
            this.cmbController.Name = "cmbController";
            this.cmbController.Size = new System.Drawing.Size(156, 21);
            this.cmbController.TabIndex = 1;
            this.cmbController.Visible = false;
            this.cmbController.SelectedIndexChanged += new System.EventHandler(this.cmbController_SelectedIndexChanged);
            this.cmbController.SelectedValueChanged += new System.EventHandler(FormChanged);
            // 
            // lblControllerType
            // 
            this.lblControllerType.AutoSize = true;
            this.lblControllerType.Location = new System.Drawing.Point(235, 37);
            this.lblControllerType.Name = "lblControllerType";
            this.lblControllerType.Size = new System.Drawing.Size(81, 13);
            this.lblControllerType.TabIndex = 31;
            this.lblControllerType.Text = "Controller Type:";
            this.lblControllerType.Visible = false;
            // 
            // lblJobSaved
            // 
            this.lblJobSaved.Location = new System.Drawing.Point(520, 15);
            this.lblJobSaved.Name = "lblJobSaved";
            this.lblJobSaved.Size = new System.Drawing.Size(80, 17);
            this.lblJobSaved.TabIndex = 32;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Enabled = false;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(139, 408);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(15, 20);
            this.btnRefresh.TabIndex = 34;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblDevicesConnected
            // 
            this.lblDevicesConnected.Location = new System.Drawing.Point(12, 412);
            this.lblDevicesConnected.Name = "lblDevicesConnected";
            this.lblDevicesConnected.Size = new System.Drawing.Size(145, 18);
            this.lblDevicesConnected.TabIndex = 33;
            this.lblDevicesConnected.Text = "Approved Media = ";
            // 
            // btnExit
            // 
            this.btnExit.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnExit.AnimateGlow = true;
            this.btnExit.CornerRadius = 5;
            this.btnExit.Location = new System.Drawing.Point(615, 406);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnExit.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 5;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnOK.AnimateGlow = true;
            this.btnOK.CornerRadius = 5;
            this.btnOK.Location = new System.Drawing.Point(535, 406);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnOK.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClear
            // 
            this.btnClear.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnClear.AnimateGlow = true;
            this.btnClear.CornerRadius = 5;
            this.btnClear.Location = new System.Drawing.Point(604, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnClear.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 6;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnSave.AnimateGlow = true;
            this.btnSave.CornerRadius = 5;
            this.btnSave.Location = new System.Drawing.Point(389, 407);
            this.btnSave.Name = "btnSave";
            this.btnSave.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnSave.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save Settings";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnLoad.AnimateGlow = true;
            this.btnLoad.CornerRadius = 5;
            this.btnLoad.Location = new System.Drawing.Point(302, 407);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnLoad.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnLoad.Size = new System.Drawing.Size(87, 25);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.TabStop = false;
            this.btnLoad.Text = "Load Settings";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnPro
            // 
            this.btnPro.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnPro.AnimateGlow = true;
            this.btnPro.CornerRadius = 5;
            this.btnPro.Location = new System.Drawing.Point(90, 2);
            this.btnPro.Name = "btnPro";
            this.btnPro.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnPro.ShineColor = System.Drawing.Color.AliceBlue;
            this.btnPro.Size = new System.Drawing.Size(75, 23);
            this.btnPro.TabIndex = 20;
            this.btnPro.TabStop = false;
            this.btnPro.Text = "Professional";
            this.btnPro.Visible = false;
            // 
            // btnStandard
            // 
            this.btnStandard.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.btnStandard.AnimateGlow = true;
            this.btnStandard.CornerRadius = 5;
            this.btnStandard.GlowColor = System.Drawing.Color.Black;
            this.btnStandard.Location = new System.Drawing.Point(15, 2);
            this.btnStandard.Name = "btnStandard";
            this.btnStandard.OuterBorderColor = System.Drawing.Color.Transparent;
            this.btnStandard.ShineColor = System.Drawing.Color.Black;
            this.btnStandard.Size = new System.Drawing.Size(75, 23);
            this.btnStandard.TabIndex = 19;
            this.btnStandard.TabStop = false;
            this.btnStandard.Text = "Standard";
            this.btnStandard.Visible = false;
            // 
            // tabModes
            // 
            this.tabModes.Controls.Add(this.tabStandard);
            this.tabModes.Controls.Add(this.tabPro);
            this.tabModes.Controls.Add(this.tabSecure);
            this.tabModes.Location = new System.Drawing.Point(15, 40);
            this.tabModes.Name = "tabModes";
            this.tabModes.SelectedIndex = 0;
            this.tabModes.Size = new System.Drawing.Size(680, 366);
            this.tabModes.TabIndex = 7;
            this.tabModes.SelectedIndexChanged += new System.EventHandler(this.tabModes_SelectedIndexChanged);
            // 
            // tabStandard
            // 
            this.tabStandard.Controls.Add(this.groupBox3);
            this.tabStandard.Controls.Add(this.groupBox2);
            this.tabStandard.Controls.Add(this.groupBox1);
            this.tabStandard.Location = new System.Drawing.Point(4, 22);
            this.tabStandard.Name = "tabStandard";
            this.tabStandard.Padding = new System.Windows.Forms.Padding(3);
            this.tabStandard.Size = new System.Drawing.Size(672, 340);
            this.tabStandard.TabIndex = 0;
            this.tabStandard.Text = "Standard";
            this.tabStandard.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.btnCIDReportPath);
            this.groupBox3.Controls.Add(this.txtCIDReportPath);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.cbCIDReport);
            this.groupBox3.Controls.Add(this.rbIndFolder);
            this.groupBox3.Controls.Add(this.rbMasterFolder);
            this.groupBox3.Controls.Add(this.btnDataCollectPath);
            this.groupBox3.Controls.Add(this.txtDataCollectPath);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cbDataCollect);
            this.groupBox3.Location = new System.Drawing.Point(405, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 158);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Data Collection";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbSerial);
            this.panel2.Controls.Add(this.rbCID);
            this.panel2.Location = new System.Drawing.Point(25, 130);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 24);
            this.panel2.TabIndex = 22;
            // 
            // rbSerial
            // 
            this.rbSerial.AutoSize = true;
            this.rbSerial.Enabled = false;
            this.rbSerial.Location = new System.Drawing.Point(143, 3);
            this.rbSerial.Name = "rbSerial";
            this.rbSerial.Size = new System.Drawing.Size(92, 17);
            this.rbSerial.TabIndex = 10;
            this.rbSerial.Text = "Serial # (USB)";
            this.rbSerial.UseVisualStyleBackColor = true;
            this.rbSerial.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // rbCID
            // 
            this.rbCID.AutoSize = true;
            this.rbCID.Checked = true;
            this.rbCID.Enabled = false;
            this.rbCID.Location = new System.Drawing.Point(3, 3);
            this.rbCID.Name = "rbCID";
            this.rbCID.Size = new System.Drawing.Size(134, 17);
            this.rbCID.TabIndex = 9;
            this.rbCID.TabStop = true;
            this.rbCID.Text = "CID (SD/microSD only)";
            this.rbCID.UseVisualStyleBackColor = true;
            this.rbCID.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // btnCIDReportPath
            // 
            this.btnCIDReportPath.Enabled = false;
            this.btnCIDReportPath.Location = new System.Drawing.Point(231, 108);
            this.btnCIDReportPath.Name = "btnCIDReportPath";
            this.btnCIDReportPath.Size = new System.Drawing.Size(27, 23);
            this.btnCIDReportPath.TabIndex = 8;
            this.btnCIDReportPath.Text = "...";
            this.btnCIDReportPath.UseVisualStyleBackColor = true;
            this.btnCIDReportPath.Click += new System.EventHandler(this.btnCIDReportPath_Click);
            // 
            // txtCIDReportPath
            // 
            this.txtCIDReportPath.Enabled = false;
            this.txtCIDReportPath.Location = new System.Drawing.Point(77, 110);
            this.txtCIDReportPath.Name = "txtCIDReportPath";
            this.txtCIDReportPath.Size = new System.Drawing.Size(152, 20);
            this.txtCIDReportPath.TabIndex = 7;
            this.txtCIDReportPath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(26, 113);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(54, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "Save To: ";
            // 
            // cbCIDReport
            // 
            this.cbCIDReport.AutoSize = true;
            this.cbCIDReport.Location = new System.Drawing.Point(10, 90);
            this.cbCIDReport.Name = "cbCIDReport";
            this.cbCIDReport.Size = new System.Drawing.Size(249, 17);
            this.cbCIDReport.TabIndex = 5;
            this.cbCIDReport.Text = "Generate Drive Report (select CID/SR# below)\r\n";
            this.cbCIDReport.UseVisualStyleBackColor = true;
            this.cbCIDReport.CheckedChanged += new System.EventHandler(this.cbCIDReport_CheckedChanged);
            // 
            // rbIndFolder
            // 
            this.rbIndFolder.AutoSize = true;
            this.rbIndFolder.Enabled = false;
            this.rbIndFolder.Location = new System.Drawing.Point(119, 69);
            this.rbIndFolder.Name = "rbIndFolder";
            this.rbIndFolder.Size = new System.Drawing.Size(141, 17);
            this.rbIndFolder.TabIndex = 4;
            this.rbIndFolder.Text = "Create Individual Folders";
            this.rbIndFolder.UseVisualStyleBackColor = true;
            this.rbIndFolder.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // rbMasterFolder
            // 
            this.rbMasterFolder.AutoSize = true;
            this.rbMasterFolder.Checked = true;
            this.rbMasterFolder.Enabled = false;
            this.rbMasterFolder.Location = new System.Drawing.Point(29, 69);
            this.rbMasterFolder.Name = "rbMasterFolder";
            this.rbMasterFolder.Size = new System.Drawing.Size(89, 17);
            this.rbMasterFolder.TabIndex = 3;
            this.rbMasterFolder.TabStop = true;
            this.rbMasterFolder.Text = "Master Folder";
            this.rbMasterFolder.UseVisualStyleBackColor = true;
            this.rbMasterFolder.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // btnDataCollectPath
            // 
            this.btnDataCollectPath.Enabled = false;
            this.btnDataCollectPath.Location = new System.Drawing.Point(231, 41);
            this.btnDataCollectPath.Name = "btnDataCollectPath";
            this.btnDataCollectPath.Size = new System.Drawing.Size(27, 23);
            this.btnDataCollectPath.TabIndex = 2;
            this.btnDataCollectPath.Text = "...";
            this.btnDataCollectPath.UseVisualStyleBackColor = true;
            this.btnDataCollectPath.Click += new System.EventHandler(this.btnDataCollectPath_Click);
            // 
            // txtDataCollectPath
            // 
            this.txtDataCollectPath.Enabled = false;
            this.txtDataCollectPath.Location = new System.Drawing.Point(77, 43);
            this.txtDataCollectPath.Name = "txtDataCollectPath";
            this.txtDataCollectPath.Size = new System.Drawing.Size(152, 20);
            this.txtDataCollectPath.TabIndex = 1;
            this.txtDataCollectPath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Save To: ";
            // 
            // cbDataCollect
            // 
            this.cbDataCollect.AutoSize = true;
            this.cbDataCollect.Location = new System.Drawing.Point(10, 23);
            this.cbDataCollect.Name = "cbDataCollect";
            this.cbDataCollect.Size = new System.Drawing.Size(155, 17);
            this.cbDataCollect.TabIndex = 0;
            this.cbDataCollect.Text = "Data collection from device";
            this.cbDataCollect.UseVisualStyleBackColor = true;
            this.cbDataCollect.CheckedChanged += new System.EventHandler(this.cbDataCollect_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbexFAT);
            this.groupBox2.Controls.Add(this.rbNTFS);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.cbSecureWipe);
            this.groupBox2.Controls.Add(this.cbDelete);
            this.groupBox2.Controls.Add(this.rbFAT32);
            this.groupBox2.Controls.Add(this.rbFullFAT);
            this.groupBox2.Controls.Add(this.rbFAT);
            this.groupBox2.Controls.Add(this.cbFormat);
            this.groupBox2.Controls.Add(this.txtVolumeName);
            this.groupBox2.Controls.Add(this.cbSetVolumeName);
            this.groupBox2.Location = new System.Drawing.Point(405, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(264, 164);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Other Functions";
            // 
            // rbexFAT
            // 
            this.rbexFAT.AutoSize = true;
            this.rbexFAT.Enabled = false;
            this.rbexFAT.Location = new System.Drawing.Point(130, 74);
            this.rbexFAT.Name = "rbexFAT";
            this.rbexFAT.Size = new System.Drawing.Size(56, 17);
            this.rbexFAT.TabIndex = 12;
            this.rbexFAT.TabStop = true;
            this.rbexFAT.Text = "exFAT";
            this.rbexFAT.UseVisualStyleBackColor = true;
            // 
            // rbNTFS
            // 
            this.rbNTFS.AutoSize = true;
            this.rbNTFS.Enabled = false;
            this.rbNTFS.Location = new System.Drawing.Point(76, 74);
            this.rbNTFS.Name = "rbNTFS";
            this.rbNTFS.Size = new System.Drawing.Size(53, 17);
            this.rbNTFS.TabIndex = 11;
            this.rbNTFS.TabStop = true;
            this.rbNTFS.Text = "NTFS";
            this.rbNTFS.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbDODWipe);
            this.panel1.Controls.Add(this.rbFullWipe);
            this.panel1.Location = new System.Drawing.Point(29, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 27);
            this.panel1.TabIndex = 10;
            // 
            // rbDODWipe
            // 
            this.rbDODWipe.AutoSize = true;
            this.rbDODWipe.Enabled = false;
            this.rbDODWipe.Location = new System.Drawing.Point(95, 3);
            this.rbDODWipe.Name = "rbDODWipe";
            this.rbDODWipe.Size = new System.Drawing.Size(77, 17);
            this.rbDODWipe.TabIndex = 11;
            this.rbDODWipe.TabStop = true;
            this.rbDODWipe.Text = "DoD Erase";
            this.rbDODWipe.UseVisualStyleBackColor = true;
            // 
            // rbFullWipe
            // 
            this.rbFullWipe.AutoSize = true;
            this.rbFullWipe.Checked = true;
            this.rbFullWipe.Enabled = false;
            this.rbFullWipe.Location = new System.Drawing.Point(8, 3);
            this.rbFullWipe.Name = "rbFullWipe";
            this.rbFullWipe.Size = new System.Drawing.Size(71, 17);
            this.rbFullWipe.TabIndex = 10;
            this.rbFullWipe.TabStop = true;
            this.rbFullWipe.Text = "Full Erase";
            this.rbFullWipe.UseVisualStyleBackColor = true;
            // 
            // cbSecureWipe
            // 
            this.cbSecureWipe.AutoSize = true;
            this.cbSecureWipe.Location = new System.Drawing.Point(10, 116);
            this.cbSecureWipe.Name = "cbSecureWipe";
            this.cbSecureWipe.Size = new System.Drawing.Size(116, 17);
            this.cbSecureWipe.TabIndex = 7;
            this.cbSecureWipe.Text = "Secure Data Erase";
            this.cbSecureWipe.UseVisualStyleBackColor = true;
            this.cbSecureWipe.CheckedChanged += new System.EventHandler(this.cbSecureWipe_CheckedChanged);
            // 
            // cbDelete
            // 
            this.cbDelete.AutoSize = true;
            this.cbDelete.Location = new System.Drawing.Point(10, 93);
            this.cbDelete.Name = "cbDelete";
            this.cbDelete.Size = new System.Drawing.Size(57, 17);
            this.cbDelete.TabIndex = 6;
            this.cbDelete.Text = "Delete";
            this.cbDelete.UseVisualStyleBackColor = true;
            this.cbDelete.CheckedChanged += new System.EventHandler(this.cbDelete_CheckedChanged);
            // 
            // rbFAT32
            // 
            this.rbFAT32.AutoSize = true;
            this.rbFAT32.Enabled = false;
            this.rbFAT32.Location = new System.Drawing.Point(200, 51);
            this.rbFAT32.Name = "rbFAT32";
            this.rbFAT32.Size = new System.Drawing.Size(57, 17);
            this.rbFAT32.TabIndex = 5;
            this.rbFAT32.TabStop = true;
            this.rbFAT32.Text = "FAT32";
            this.rbFAT32.UseVisualStyleBackColor = true;
            this.rbFAT32.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // rbFullFAT
            // 
            this.rbFullFAT.AutoSize = true;
            this.rbFullFAT.Enabled = false;
            this.rbFullFAT.Location = new System.Drawing.Point(130, 51);
            this.rbFullFAT.Name = "rbFullFAT";
            this.rbFullFAT.Size = new System.Drawing.Size(64, 17);
            this.rbFullFAT.TabIndex = 4;
            this.rbFullFAT.TabStop = true;
            this.rbFullFAT.Text = "Full FAT";
            this.rbFullFAT.UseVisualStyleBackColor = true;
            this.rbFullFAT.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // rbFAT
            // 
            this.rbFAT.AutoSize = true;
            this.rbFAT.Checked = true;
            this.rbFAT.Enabled = false;
            this.rbFAT.Location = new System.Drawing.Point(76, 51);
            this.rbFAT.Name = "rbFAT";
            this.rbFAT.Size = new System.Drawing.Size(45, 17);
            this.rbFAT.TabIndex = 3;
            this.rbFAT.TabStop = true;
            this.rbFAT.Text = "FAT";
            this.rbFAT.UseVisualStyleBackColor = true;
            this.rbFAT.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // cbFormat
            // 
            this.cbFormat.AutoSize = true;
            this.cbFormat.Location = new System.Drawing.Point(10, 51);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(58, 17);
            this.cbFormat.TabIndex = 2;
            this.cbFormat.Text = "Format";
            this.cbFormat.UseVisualStyleBackColor = true;
            this.cbFormat.CheckedChanged += new System.EventHandler(this.cbFormat_CheckedChanged);
            // 
            // txtVolumeName
            // 
            this.txtVolumeName.Enabled = false;
            this.txtVolumeName.Location = new System.Drawing.Point(126, 20);
            this.txtVolumeName.MaxLength = 11;
            this.txtVolumeName.Name = "txtVolumeName";
            this.txtVolumeName.Size = new System.Drawing.Size(132, 20);
            this.txtVolumeName.TabIndex = 1;
            this.txtVolumeName.TextChanged += new System.EventHandler(FormChanged);
            // 
            // cbSetVolumeName
            // 
            this.cbSetVolumeName.AutoSize = true;
            this.cbSetVolumeName.Location = new System.Drawing.Point(10, 22);
            this.cbSetVolumeName.Name = "cbSetVolumeName";
            this.cbSetVolumeName.Size = new System.Drawing.Size(111, 17);
            this.cbSetVolumeName.TabIndex = 0;
            this.cbSetVolumeName.Text = "Set Volume Name";
            this.cbSetVolumeName.UseVisualStyleBackColor = true;
            this.cbSetVolumeName.CheckedChanged += new System.EventHandler(this.cbSetVolumeName_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.cmbProtectSD);
            this.groupBox1.Controls.Add(this.cbProtectSD);
            this.groupBox1.Controls.Add(this.txtCopyImage2Path);
            this.groupBox1.Controls.Add(this.cbCopyImage2);
            this.groupBox1.Controls.Add(this.btnCopyImage2Path);
            this.groupBox1.Controls.Add(this.cbLoop);
            this.groupBox1.Controls.Add(this.cbCopyDevice);
            this.groupBox1.Controls.Add(this.cbCopyImage);
            this.groupBox1.Controls.Add(this.cbCopyAdd);
            this.groupBox1.Controls.Add(this.cbCopyFile);
            this.groupBox1.Controls.Add(this.cbCopyVerify);
            this.groupBox1.Controls.Add(this.cbUniqueData);
            this.groupBox1.Controls.Add(this.rbFullImage);
            this.groupBox1.Controls.Add(this.rbShortImage);
            this.groupBox1.Controls.Add(this.cmbCopyDevice);
            this.groupBox1.Controls.Add(this.btnCopyImagePath);
            this.groupBox1.Controls.Add(this.txtCopyImagePath);
            this.groupBox1.Controls.Add(this.btnCopyAddPath);
            this.groupBox1.Controls.Add(this.txtCopyAddPath);
            this.groupBox1.Controls.Add(this.btnCopyFilePath);
            this.groupBox1.Controls.Add(this.txtCopyFilePath);
            this.groupBox1.Location = new System.Drawing.Point(1, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 328);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Copy Functions";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(306, 202);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(75, 13);
            this.label32.TabIndex = 21;
            this.label32.Text = "SD media only";
            // 
            // cmbProtectSD
            // 
            this.cmbProtectSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtectSD.Enabled = false;
            this.cmbProtectSD.FormattingEnabled = true;
            this.cmbProtectSD.Items.AddRange(new object[] {
            "Set Write Protect",
            "Remove Write Protect"});
            this.cmbProtectSD.Location = new System.Drawing.Point(172, 197);
            this.cmbProtectSD.Name = "cmbProtectSD";
            this.cmbProtectSD.Size = new System.Drawing.Size(128, 21);
            this.cmbProtectSD.TabIndex = 20;
            this.cmbProtectSD.SelectedValueChanged += new System.EventHandler(FormChanged);
            // 
            // cbProtectSD
            // 
            this.cbProtectSD.AutoSize = true;
            this.cbProtectSD.Location = new System.Drawing.Point(10, 201);
            this.cbProtectSD.Name = "cbProtectSD";
            this.cbProtectSD.Size = new System.Drawing.Size(145, 17);
            this.cbProtectSD.TabIndex = 19;
            this.cbProtectSD.Text = "SD Card Write Protection";
            this.cbProtectSD.UseVisualStyleBackColor = true;
            this.cbProtectSD.CheckedChanged += new System.EventHandler(this.cbProtectSD_CheckedChanged);
            // 
            // txtCopyImage2Path
            // 
            this.txtCopyImage2Path.Enabled = false;
            this.txtCopyImage2Path.Location = new System.Drawing.Point(143, 244);
            this.txtCopyImage2Path.Name = "txtCopyImage2Path";
            this.txtCopyImage2Path.Size = new System.Drawing.Size(212, 20);
            this.txtCopyImage2Path.TabIndex = 17;
            this.txtCopyImage2Path.Visible = false;
            this.txtCopyImage2Path.TextChanged += new System.EventHandler(FormChanged);
            // 
            // cbCopyImage2
            // 
            this.cbCopyImage2.AutoSize = true;
            this.cbCopyImage2.Location = new System.Drawing.Point(10, 245);
            this.cbCopyImage2.Name = "cbCopyImage2";
            this.cbCopyImage2.Size = new System.Drawing.Size(127, 17);
            this.cbCopyImage2.TabIndex = 16;
            this.cbCopyImage2.Text = "Copy from Image (V2)";
            this.cbCopyImage2.UseVisualStyleBackColor = true;
            this.cbCopyImage2.Visible = false;
            this.cbCopyImage2.CheckedChanged += new System.EventHandler(this.cbCopyImage2_CheckedChanged);
            // 
            // btnCopyImage2Path
            // 
            this.btnCopyImage2Path.Enabled = false;
            this.btnCopyImage2Path.Location = new System.Drawing.Point(361, 242);
            this.btnCopyImage2Path.Name = "btnCopyImage2Path";
            this.btnCopyImage2Path.Size = new System.Drawing.Size(27, 23);
            this.btnCopyImage2Path.TabIndex = 18;
            this.btnCopyImage2Path.Text = "...";
            this.btnCopyImage2Path.UseVisualStyleBackColor = true;
            this.btnCopyImage2Path.Visible = false;
            this.btnCopyImage2Path.Click += new System.EventHandler(this.btnCopyImage2Path_Click);
            // 
            // cbLoop
            // 
            this.cbLoop.AutoSize = true;
            this.cbLoop.Location = new System.Drawing.Point(10, 223);
            this.cbLoop.Name = "cbLoop";
            this.cbLoop.Size = new System.Drawing.Size(106, 17);
            this.cbLoop.TabIndex = 15;
            this.cbLoop.Text = "Run Job 5 Times";
            this.cbLoop.UseVisualStyleBackColor = true;
            this.cbLoop.Visible = false;
            // 
            // cbCopyDevice
            // 
            this.cbCopyDevice.AutoSize = true;
            this.cbCopyDevice.Location = new System.Drawing.Point(10, 109);
            this.cbCopyDevice.Name = "cbCopyDevice";
            this.cbCopyDevice.Size = new System.Drawing.Size(87, 17);
            this.cbCopyDevice.TabIndex = 9;
            this.cbCopyDevice.Text = "Copy Device";
            this.cbCopyDevice.UseVisualStyleBackColor = true;
            this.cbCopyDevice.CheckedChanged += new System.EventHandler(this.cbCopyDevice_CheckedChanged);
            // 
            // cbCopyImage
            // 
            this.cbCopyImage.AutoSize = true;
            this.cbCopyImage.Location = new System.Drawing.Point(10, 80);
            this.cbCopyImage.Name = "cbCopyImage";
            this.cbCopyImage.Size = new System.Drawing.Size(105, 17);
            this.cbCopyImage.TabIndex = 6;
            this.cbCopyImage.Text = "Copy from Image";
            this.cbCopyImage.UseVisualStyleBackColor = true;
            this.cbCopyImage.CheckedChanged += new System.EventHandler(this.cbCopyImage_CheckedChanged);
            // 
            // cbCopyAdd
            // 
            this.cbCopyAdd.AutoSize = true;
            this.cbCopyAdd.Location = new System.Drawing.Point(10, 51);
            this.cbCopyAdd.Name = "cbCopyAdd";
            this.cbCopyAdd.Size = new System.Drawing.Size(72, 17);
            this.cbCopyAdd.TabIndex = 3;
            this.cbCopyAdd.Text = "Copy Add";
            this.cbCopyAdd.UseVisualStyleBackColor = true;
            this.cbCopyAdd.CheckedChanged += new System.EventHandler(this.cbCopyAdd_CheckedChanged);
            // 
            // cbCopyFile
            // 
            this.cbCopyFile.AutoSize = true;
            this.cbCopyFile.Location = new System.Drawing.Point(10, 22);
            this.cbCopyFile.Name = "cbCopyFile";
            this.cbCopyFile.Size = new System.Drawing.Size(69, 17);
            this.cbCopyFile.TabIndex = 0;
            this.cbCopyFile.Text = "Copy File";
            this.cbCopyFile.UseVisualStyleBackColor = true;
            this.cbCopyFile.CheckedChanged += new System.EventHandler(this.cbCopyFile_CheckedChanged);
            // 
            // cbCopyVerify
            // 
            this.cbCopyVerify.AutoSize = true;
            this.cbCopyVerify.Location = new System.Drawing.Point(10, 178);
            this.cbCopyVerify.Name = "cbCopyVerify";
            this.cbCopyVerify.Size = new System.Drawing.Size(103, 17);
            this.cbCopyVerify.TabIndex = 14;
            this.cbCopyVerify.Text = "Verify after Copy";
            this.cbCopyVerify.UseVisualStyleBackColor = true;
            this.cbCopyVerify.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // cbUniqueData
            // 
            this.cbUniqueData.AutoSize = true;
            this.cbUniqueData.Location = new System.Drawing.Point(10, 155);
            this.cbUniqueData.Name = "cbUniqueData";
            this.cbUniqueData.Size = new System.Drawing.Size(172, 17);
            this.cbUniqueData.TabIndex = 13;
            this.cbUniqueData.Text = "Enable Unique Data Streaming";
            this.cbUniqueData.UseVisualStyleBackColor = true;
            this.cbUniqueData.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // rbFullImage
            // 
            this.rbFullImage.AutoSize = true;
            this.rbFullImage.Enabled = false;
            this.rbFullImage.Location = new System.Drawing.Point(122, 132);
            this.rbFullImage.Name = "rbFullImage";
            this.rbFullImage.Size = new System.Drawing.Size(73, 17);
            this.rbFullImage.TabIndex = 12;
            this.rbFullImage.Text = "Full Image";
            this.rbFullImage.UseVisualStyleBackColor = true;
            this.rbFullImage.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // rbShortImage
            // 
            this.rbShortImage.AutoSize = true;
            this.rbShortImage.Checked = true;
            this.rbShortImage.Enabled = false;
            this.rbShortImage.Location = new System.Drawing.Point(33, 132);
            this.rbShortImage.Name = "rbShortImage";
            this.rbShortImage.Size = new System.Drawing.Size(82, 17);
            this.rbShortImage.TabIndex = 11;
            this.rbShortImage.TabStop = true;
            this.rbShortImage.Text = "Short Image";
            this.rbShortImage.UseVisualStyleBackColor = true;
            this.rbShortImage.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // cmbCopyDevice
            // 
            this.cmbCopyDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopyDevice.Enabled = false;
            this.cmbCopyDevice.FormattingEnabled = true;
            this.cmbCopyDevice.Location = new System.Drawing.Point(122, 105);
            this.cmbCopyDevice.Name = "cmbCopyDevice";
            this.cmbCopyDevice.Size = new System.Drawing.Size(178, 21);
            this.cmbCopyDevice.TabIndex = 10;
            this.cmbCopyDevice.SelectedValueChanged += new System.EventHandler(FormChanged);
            // 
            // btnCopyImagePath
            // 
            this.btnCopyImagePath.Enabled = false;
            this.btnCopyImagePath.Location = new System.Drawing.Point(361, 76);
            this.btnCopyImagePath.Name = "btnCopyImagePath";
            this.btnCopyImagePath.Size = new System.Drawing.Size(27, 23);
            this.btnCopyImagePath.TabIndex = 8;
            this.btnCopyImagePath.Text = "...";
            this.btnCopyImagePath.UseVisualStyleBackColor = true;
            this.btnCopyImagePath.Click += new System.EventHandler(this.btnCopyImagePath_Click);
            // 
            // txtCopyImagePath
            // 
            this.txtCopyImagePath.Enabled = false;
            this.txtCopyImagePath.Location = new System.Drawing.Point(122, 78);
            this.txtCopyImagePath.Name = "txtCopyImagePath";
            this.txtCopyImagePath.Size = new System.Drawing.Size(233, 20);
            this.txtCopyImagePath.TabIndex = 7;
            this.txtCopyImagePath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // btnCopyAddPath
            // 
            this.btnCopyAddPath.Enabled = false;
            this.btnCopyAddPath.Location = new System.Drawing.Point(361, 47);
            this.btnCopyAddPath.Name = "btnCopyAddPath";
            this.btnCopyAddPath.Size = new System.Drawing.Size(27, 23);
            this.btnCopyAddPath.TabIndex = 5;
            this.btnCopyAddPath.Text = "...";
            this.btnCopyAddPath.UseVisualStyleBackColor = true;
            this.btnCopyAddPath.Click += new System.EventHandler(this.btnCopyAddPath_Click);
            // 
            // txtCopyAddPath
            // 
            this.txtCopyAddPath.Enabled = false;
            this.txtCopyAddPath.Location = new System.Drawing.Point(85, 49);
            this.txtCopyAddPath.Name = "txtCopyAddPath";
            this.txtCopyAddPath.Size = new System.Drawing.Size(270, 20);
            this.txtCopyAddPath.TabIndex = 4;
            this.txtCopyAddPath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // btnCopyFilePath
            // 
            this.btnCopyFilePath.Enabled = false;
            this.btnCopyFilePath.Location = new System.Drawing.Point(361, 18);
            this.btnCopyFilePath.Name = "btnCopyFilePath";
            this.btnCopyFilePath.Size = new System.Drawing.Size(27, 23);
            this.btnCopyFilePath.TabIndex = 2;
            this.btnCopyFilePath.Text = "...";
            this.btnCopyFilePath.UseVisualStyleBackColor = true;
            this.btnCopyFilePath.Click += new System.EventHandler(this.btnCopyFilePath_Click);
            // 
            // txtCopyFilePath
            // 
            this.txtCopyFilePath.Enabled = false;
            this.txtCopyFilePath.Location = new System.Drawing.Point(85, 20);
            this.txtCopyFilePath.Name = "txtCopyFilePath";
            this.txtCopyFilePath.Size = new System.Drawing.Size(270, 20);
            this.txtCopyFilePath.TabIndex = 1;
            this.txtCopyFilePath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // tabPro
            // 
            this.tabPro.Controls.Add(this.cbSetDeviceInfo);
            this.tabPro.Controls.Add(this.grpSerialNo);
            this.tabPro.Controls.Add(this.grp2LUN);
            this.tabPro.Controls.Add(this.grpOperations);
            this.tabPro.Controls.Add(this.grpUSB);
            this.tabPro.Controls.Add(this.grpSCSI);
            this.tabPro.Controls.Add(this.grpSerialNo3S);
            this.tabPro.Controls.Add(this.grpVIDPID);
            this.tabPro.Location = new System.Drawing.Point(4, 22);
            this.tabPro.Name = "tabPro";
            this.tabPro.Padding = new System.Windows.Forms.Padding(3);
            this.tabPro.Size = new System.Drawing.Size(672, 340);
            this.tabPro.TabIndex = 1;
            this.tabPro.Text = "Professional";
            this.tabPro.UseVisualStyleBackColor = true;
            // 
            // cbSetDeviceInfo
            // 
            this.cbSetDeviceInfo.AutoSize = true;
            this.cbSetDeviceInfo.Location = new System.Drawing.Point(21, 175);
            this.cbSetDeviceInfo.Name = "cbSetDeviceInfo";
            this.cbSetDeviceInfo.Size = new System.Drawing.Size(262, 17);
            this.cbSetDeviceInfo.TabIndex = 49;
            this.cbSetDeviceInfo.Text = "Set Device Info (VID/PID/Vendor/Product/Serial)";
            this.cbSetDeviceInfo.UseVisualStyleBackColor = true;
            this.cbSetDeviceInfo.CheckedChanged += new System.EventHandler(this.cbSetDeviceInfo_CheckedChanged);
            // 
            // grpSerialNo
            // 
            this.grpSerialNo.Controls.Add(this.lblRemaining);
            this.grpSerialNo.Controls.Add(this.cbTimeStamp);
            this.grpSerialNo.Controls.Add(this.cmbSetDigit);
            this.grpSerialNo.Controls.Add(this.label22);
            this.grpSerialNo.Controls.Add(this.txtPrefix);
            this.grpSerialNo.Controls.Add(this.txtStart);
            this.grpSerialNo.Controls.Add(this.rbSNIncrease);
            this.grpSerialNo.Controls.Add(this.label24);
            this.grpSerialNo.Controls.Add(this.rbSNRandomSet);
            this.grpSerialNo.Controls.Add(this.txtCount);
            this.grpSerialNo.Controls.Add(this.label25);
            this.grpSerialNo.Controls.Add(this.label23);
            this.grpSerialNo.Enabled = false;
            this.grpSerialNo.Location = new System.Drawing.Point(1, 266);
            this.grpSerialNo.Name = "grpSerialNo";
            this.grpSerialNo.Size = new System.Drawing.Size(668, 75);
            this.grpSerialNo.TabIndex = 48;
            this.grpSerialNo.TabStop = false;
            this.grpSerialNo.Text = "Configure Serial Number";
            // 
            // lblRemaining
            // 
            this.lblRemaining.AutoSize = true;
            this.lblRemaining.Location = new System.Drawing.Point(278, 21);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(69, 13);
            this.lblRemaining.TabIndex = 48;
            this.lblRemaining.Text = "Remaining: 8";
            this.lblRemaining.Visible = false;
            // 
            // cbTimeStamp
            // 
            this.cbTimeStamp.AutoSize = true;
            this.cbTimeStamp.Enabled = false;
            this.cbTimeStamp.Location = new System.Drawing.Point(548, 49);
            this.cbTimeStamp.Name = "cbTimeStamp";
            this.cbTimeStamp.Size = new System.Drawing.Size(104, 17);
            this.cbTimeStamp.TabIndex = 47;
            this.cbTimeStamp.Text = "Use Time Stamp";
            this.cbTimeStamp.UseVisualStyleBackColor = true;
            this.cbTimeStamp.CheckedChanged += new System.EventHandler(this.cbTimeStamp_CheckedChanged);
            // 
            // cmbSetDigit
            // 
            this.cmbSetDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetDigit.FormattingEnabled = true;
            this.cmbSetDigit.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "20",
            "25",
            "30"});
            this.cmbSetDigit.Location = new System.Drawing.Point(173, 18);
            this.cmbSetDigit.Name = "cmbSetDigit";
            this.cmbSetDigit.Size = new System.Drawing.Size(85, 21);
            this.cmbSetDigit.TabIndex = 44;
            this.cmbSetDigit.SelectedIndexChanged += new System.EventHandler(this.cmbSetDigit_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(109, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 13);
            this.label22.TabIndex = 46;
            this.label22.Text = "SN Length";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Enabled = false;
            this.txtPrefix.Location = new System.Drawing.Point(173, 47);
            this.txtPrefix.MaxLength = 10;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(100, 20);
            this.txtPrefix.TabIndex = 39;
            this.txtPrefix.TextChanged += new System.EventHandler(FormChanged);
            this.txtPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrefix_KeyUp);
            this.txtPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefix_KeyPress);
            // 
            // txtStart
            // 
            this.txtStart.Enabled = false;
            this.txtStart.Location = new System.Drawing.Point(313, 47);
            this.txtStart.MaxLength = 19;
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(110, 20);
            this.txtStart.TabIndex = 42;
            this.txtStart.TextChanged += new System.EventHandler(this.txtStart_TextChanged);
            this.txtStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtStart_KeyUp);
            this.txtStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStart_KeyPress);
            // 
            // rbSNIncrease
            // 
            this.rbSNIncrease.AutoSize = true;
            this.rbSNIncrease.Location = new System.Drawing.Point(14, 48);
            this.rbSNIncrease.Name = "rbSNIncrease";
            this.rbSNIncrease.Size = new System.Drawing.Size(66, 17);
            this.rbSNIncrease.TabIndex = 38;
            this.rbSNIncrease.Text = "Increase";
            this.rbSNIncrease.UseVisualStyleBackColor = true;
            this.rbSNIncrease.CheckedChanged += new System.EventHandler(this.rbSNIncrease_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(278, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 13);
            this.label24.TabIndex = 41;
            this.label24.Text = "Start";
            // 
            // rbSNRandomSet
            // 
            this.rbSNRandomSet.AutoSize = true;
            this.rbSNRandomSet.Checked = true;
            this.rbSNRandomSet.Location = new System.Drawing.Point(14, 22);
            this.rbSNRandomSet.Name = "rbSNRandomSet";
            this.rbSNRandomSet.Size = new System.Drawing.Size(84, 17);
            this.rbSNRandomSet.TabIndex = 37;
            this.rbSNRandomSet.TabStop = true;
            this.rbSNRandomSet.Text = "Random Set";
            this.rbSNRandomSet.UseVisualStyleBackColor = true;
            // 
            // txtCount
            // 
            this.txtCount.Enabled = false;
            this.txtCount.Location = new System.Drawing.Point(470, 47);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(55, 20);
            this.txtCount.TabIndex = 43;
            this.txtCount.TextChanged += new System.EventHandler(FormChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(134, 50);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(33, 13);
            this.label25.TabIndex = 40;
            this.label25.Text = "Prefix";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(429, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 13);
            this.label23.TabIndex = 45;
            this.label23.Text = "Count";
            // 
            // grp2LUN
            // 
            this.grp2LUN.Controls.Add(this.cbEditPartitionSize);
            this.grp2LUN.Controls.Add(this.cmbPartitionType);
            this.grp2LUN.Controls.Add(this.label21);
            this.grp2LUN.Controls.Add(this.cmbV2Units);
            this.grp2LUN.Controls.Add(this.numV2Size);
            this.grp2LUN.Controls.Add(this.cmbV1Units);
            this.grp2LUN.Controls.Add(this.numV1Size);
            this.grp2LUN.Controls.Add(this.label20);
            this.grp2LUN.Controls.Add(this.label13);
            this.grp2LUN.Controls.Add(this.cbSecondPartition);
            this.grp2LUN.Location = new System.Drawing.Point(480, 6);
            this.grp2LUN.Name = "grp2LUN";
            this.grp2LUN.Size = new System.Drawing.Size(189, 156);
            this.grp2LUN.TabIndex = 20;
            this.grp2LUN.TabStop = false;
            this.grp2LUN.Text = "2 LUN Operations";
            // 
            // cbEditPartitionSize
            // 
            this.cbEditPartitionSize.AutoSize = true;
            this.cbEditPartitionSize.Enabled = false;
            this.cbEditPartitionSize.Location = new System.Drawing.Point(15, 68);
            this.cbEditPartitionSize.Name = "cbEditPartitionSize";
            this.cbEditPartitionSize.Size = new System.Drawing.Size(113, 17);
            this.cbEditPartitionSize.TabIndex = 14;
            this.cbEditPartitionSize.Text = "Edit Partition Sizes";
            this.cbEditPartitionSize.UseVisualStyleBackColor = true;
            this.cbEditPartitionSize.CheckedChanged += new System.EventHandler(this.cbEditPartitionSize_CheckedChanged);
            // 
            // cmbPartitionType
            // 
            this.cmbPartitionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartitionType.Enabled = false;
            this.cmbPartitionType.FormattingEnabled = true;
            this.cmbPartitionType.Items.AddRange(new object[] {
            "1 Partition",
            "2 Partitions",
            "CD-ROM Partition"});
            this.cmbPartitionType.Location = new System.Drawing.Point(15, 39);
            this.cmbPartitionType.Name = "cmbPartitionType";
            this.cmbPartitionType.Size = new System.Drawing.Size(167, 21);
            this.cmbPartitionType.TabIndex = 13;
            this.cmbPartitionType.SelectedIndexChanged += new System.EventHandler(this.cmbPartitionType_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(39, 135);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(146, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "(0 = Calculated Automatically)";
            // 
            // cmbV2Units
            // 
            this.cmbV2Units.Enabled = false;
            this.cmbV2Units.FormattingEnabled = true;
            this.cmbV2Units.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.cmbV2Units.Location = new System.Drawing.Point(137, 109);
            this.cmbV2Units.Name = "cmbV2Units";
            this.cmbV2Units.Size = new System.Drawing.Size(45, 21);
            this.cmbV2Units.TabIndex = 8;
            this.cmbV2Units.Text = "MB";
            this.cmbV2Units.SelectedIndexChanged += new System.EventHandler(this.cmbUnits_SelectedIndexChanged);
            // 
            // numV2Size
            // 
            this.numV2Size.Enabled = false;
            this.numV2Size.Location = new System.Drawing.Point(70, 110);
            this.numV2Size.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numV2Size.Name = "numV2Size";
            this.numV2Size.Size = new System.Drawing.Size(64, 20);
            this.numV2Size.TabIndex = 7;
            this.numV2Size.ValueChanged += new System.EventHandler(this.numV2Size_ValueChanged);
            // 
            // cmbV1Units
            // 
            this.cmbV1Units.Enabled = false;
            this.cmbV1Units.FormattingEnabled = true;
            this.cmbV1Units.Items.AddRange(new object[] {
            "MB",
            "GB"});
            this.cmbV1Units.Location = new System.Drawing.Point(137, 86);
            this.cmbV1Units.Name = "cmbV1Units";
            this.cmbV1Units.Size = new System.Drawing.Size(45, 21);
            this.cmbV1Units.TabIndex = 6;
            this.cmbV1Units.Text = "MB";
            this.cmbV1Units.SelectedIndexChanged += new System.EventHandler(this.cmbUnits_SelectedIndexChanged);
            // 
            // numV1Size
            // 
            this.numV1Size.Enabled = false;
            this.numV1Size.Location = new System.Drawing.Point(70, 87);
            this.numV1Size.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numV1Size.Name = "numV1Size";
            this.numV1Size.Size = new System.Drawing.Size(64, 20);
            this.numV1Size.TabIndex = 5;
            this.numV1Size.ValueChanged += new System.EventHandler(this.numV1Size_ValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 113);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "V2 Size:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "V1 Size:";
            // 
            // cbSecondPartition
            // 
            this.cbSecondPartition.AutoSize = true;
            this.cbSecondPartition.Location = new System.Drawing.Point(15, 18);
            this.cbSecondPartition.Name = "cbSecondPartition";
            this.cbSecondPartition.Size = new System.Drawing.Size(135, 17);
            this.cbSecondPartition.TabIndex = 0;
            this.cbSecondPartition.Text = "Set Drive Configuration";
            this.cbSecondPartition.UseVisualStyleBackColor = true;
            this.cbSecondPartition.CheckedChanged += new System.EventHandler(this.cbSecondPartition_CheckedChanged);
            // 
            // grpOperations
            // 
            this.grpOperations.Controls.Add(this.cbCreateLockDrive);
            this.grpOperations.Controls.Add(this.cbCopyVerifyPro);
            this.grpOperations.Controls.Add(this.btnDiskImagePath2);
            this.grpOperations.Controls.Add(this.txtDiskImagePath2);
            this.grpOperations.Controls.Add(this.cbWriteDiskImage2);
            this.grpOperations.Controls.Add(this.cmbWriteProtect);
            this.grpOperations.Controls.Add(this.btnCopyPath);
            this.grpOperations.Controls.Add(this.txtCopyPath);
            this.grpOperations.Controls.Add(this.btnISOPath);
            this.grpOperations.Controls.Add(this.txtISOPath);
            this.grpOperations.Controls.Add(this.btnDiskImagePath);
            this.grpOperations.Controls.Add(this.txtDiskImagePath);
            this.grpOperations.Controls.Add(this.txtVolumeLabel);
            this.grpOperations.Controls.Add(this.cbWriteProtect);
            this.grpOperations.Controls.Add(this.cbCopy);
            this.grpOperations.Controls.Add(this.cbLoadISO);
            this.grpOperations.Controls.Add(this.cbWriteDiskImage);
            this.grpOperations.Controls.Add(this.cbSetVolumeLabel);
            this.grpOperations.Controls.Add(this.cbResetUFD);
            this.grpOperations.Location = new System.Drawing.Point(1, 6);
            this.grpOperations.Name = "grpOperations";
            this.grpOperations.Size = new System.Drawing.Size(474, 156);
            this.grpOperations.TabIndex = 15;
            this.grpOperations.TabStop = false;
            this.grpOperations.Text = "Operations";
            // 
            // cbCreateLockDrive
            // 
            this.cbCreateLockDrive.AutoSize = true;
            this.cbCreateLockDrive.Location = new System.Drawing.Point(300, 18);
            this.cbCreateLockDrive.Name = "cbCreateLockDrive";
            this.cbCreateLockDrive.Size = new System.Drawing.Size(145, 17);
            this.cbCreateLockDrive.TabIndex = 23;
            this.cbCreateLockDrive.Text = "Initialize SMI Lock Drives";
            this.cbCreateLockDrive.UseVisualStyleBackColor = true;
            this.cbCreateLockDrive.Visible = false;
            this.cbCreateLockDrive.CheckedChanged += new System.EventHandler(this.cbCreateLockDrive_CheckedChanged);
            // 
            // cbCopyVerifyPro
            // 
            this.cbCopyVerifyPro.AutoSize = true;
            this.cbCopyVerifyPro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbCopyVerifyPro.Enabled = false;
            this.cbCopyVerifyPro.Location = new System.Drawing.Point(330, 133);
            this.cbCopyVerifyPro.Name = "cbCopyVerifyPro";
            this.cbCopyVerifyPro.Size = new System.Drawing.Size(105, 17);
            this.cbCopyVerifyPro.TabIndex = 18;
            this.cbCopyVerifyPro.Text = "Copy Verification";
            this.cbCopyVerifyPro.UseVisualStyleBackColor = true;
            // 
            // btnDiskImagePath2
            // 
            this.btnDiskImagePath2.Enabled = false;
            this.btnDiskImagePath2.Location = new System.Drawing.Point(441, 83);
            this.btnDiskImagePath2.Name = "btnDiskImagePath2";
            this.btnDiskImagePath2.Size = new System.Drawing.Size(27, 23);
            this.btnDiskImagePath2.TabIndex = 17;
            this.btnDiskImagePath2.Text = "...";
            this.btnDiskImagePath2.UseVisualStyleBackColor = true;
            this.btnDiskImagePath2.Click += new System.EventHandler(this.btnDiskImagePath2_Click);
            // 
            // txtDiskImagePath2
            // 
            this.txtDiskImagePath2.Enabled = false;
            this.txtDiskImagePath2.Location = new System.Drawing.Point(154, 85);
            this.txtDiskImagePath2.Name = "txtDiskImagePath2";
            this.txtDiskImagePath2.Size = new System.Drawing.Size(281, 20);
            this.txtDiskImagePath2.TabIndex = 16;
            this.txtDiskImagePath2.TextChanged += new System.EventHandler(FormChanged);
            // 
            // cbWriteDiskImage2
            // 
            this.cbWriteDiskImage2.AutoSize = true;
            this.cbWriteDiskImage2.Location = new System.Drawing.Point(20, 87);
            this.cbWriteDiskImage2.Name = "cbWriteDiskImage2";
            this.cbWriteDiskImage2.Size = new System.Drawing.Size(129, 17);
            this.cbWriteDiskImage2.TabIndex = 15;
            this.cbWriteDiskImage2.Text = "Write Disk Image (V2)";
            this.cbWriteDiskImage2.UseVisualStyleBackColor = true;
            this.cbWriteDiskImage2.CheckedChanged += new System.EventHandler(this.cbWriteDiskImage2_CheckedChanged);
            // 
            // cmbWriteProtect
            // 
            this.cmbWriteProtect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWriteProtect.Enabled = false;
            this.cmbWriteProtect.FormattingEnabled = true;
            this.cmbWriteProtect.Items.AddRange(new object[] {
            "1st Partition Only (V1)",
            "2nd Partition Only (V2)",
            "Whole Disk",
            "Remove Write Protect"});
            this.cmbWriteProtect.Location = new System.Drawing.Point(154, 131);
            this.cmbWriteProtect.Name = "cmbWriteProtect";
            this.cmbWriteProtect.Size = new System.Drawing.Size(128, 21);
            this.cmbWriteProtect.TabIndex = 14;
            this.cmbWriteProtect.SelectedValueChanged += new System.EventHandler(FormChanged);
            // 
            // btnCopyPath
            // 
            this.btnCopyPath.Enabled = false;
            this.btnCopyPath.Location = new System.Drawing.Point(441, 106);
            this.btnCopyPath.Name = "btnCopyPath";
            this.btnCopyPath.Size = new System.Drawing.Size(27, 23);
            this.btnCopyPath.TabIndex = 12;
            this.btnCopyPath.Text = "...";
            this.btnCopyPath.UseVisualStyleBackColor = true;
            this.btnCopyPath.Click += new System.EventHandler(this.btnCopyPath_Click);
            // 
            // txtCopyPath
            // 
            this.txtCopyPath.Enabled = false;
            this.txtCopyPath.Location = new System.Drawing.Point(154, 108);
            this.txtCopyPath.Name = "txtCopyPath";
            this.txtCopyPath.Size = new System.Drawing.Size(281, 20);
            this.txtCopyPath.TabIndex = 11;
            this.txtCopyPath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // btnISOPath
            // 
            this.btnISOPath.Enabled = false;
            this.btnISOPath.Location = new System.Drawing.Point(441, 83);
            this.btnISOPath.Name = "btnISOPath";
            this.btnISOPath.Size = new System.Drawing.Size(27, 23);
            this.btnISOPath.TabIndex = 9;
            this.btnISOPath.Text = "...";
            this.btnISOPath.UseVisualStyleBackColor = true;
            this.btnISOPath.Click += new System.EventHandler(this.btnISOPath_Click);
            // 
            // txtISOPath
            // 
            this.txtISOPath.Enabled = false;
            this.txtISOPath.Location = new System.Drawing.Point(154, 85);
            this.txtISOPath.Name = "txtISOPath";
            this.txtISOPath.Size = new System.Drawing.Size(281, 20);
            this.txtISOPath.TabIndex = 8;
            this.txtISOPath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // btnDiskImagePath
            // 
            this.btnDiskImagePath.Enabled = false;
            this.btnDiskImagePath.Location = new System.Drawing.Point(441, 60);
            this.btnDiskImagePath.Name = "btnDiskImagePath";
            this.btnDiskImagePath.Size = new System.Drawing.Size(27, 23);
            this.btnDiskImagePath.TabIndex = 6;
            this.btnDiskImagePath.Text = "...";
            this.btnDiskImagePath.UseVisualStyleBackColor = true;
            this.btnDiskImagePath.Click += new System.EventHandler(this.btnDiskImagePath_Click);
            // 
            // txtDiskImagePath
            // 
            this.txtDiskImagePath.Enabled = false;
            this.txtDiskImagePath.Location = new System.Drawing.Point(154, 62);
            this.txtDiskImagePath.Name = "txtDiskImagePath";
            this.txtDiskImagePath.Size = new System.Drawing.Size(281, 20);
            this.txtDiskImagePath.TabIndex = 5;
            this.txtDiskImagePath.TextChanged += new System.EventHandler(FormChanged);
            // 
            // txtVolumeLabel
            // 
            this.txtVolumeLabel.Location = new System.Drawing.Point(154, 39);
            this.txtVolumeLabel.MaxLength = 11;
            this.txtVolumeLabel.Name = "txtVolumeLabel";
            this.txtVolumeLabel.Size = new System.Drawing.Size(129, 20);
            this.txtVolumeLabel.TabIndex = 3;
            this.txtVolumeLabel.TextChanged += new System.EventHandler(FormChanged);
            this.txtVolumeLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVolumeLabel_KeyPress);
            // 
            // cbWriteProtect
            // 
            this.cbWriteProtect.AutoSize = true;
            this.cbWriteProtect.Location = new System.Drawing.Point(20, 133);
            this.cbWriteProtect.Name = "cbWriteProtect";
            this.cbWriteProtect.Size = new System.Drawing.Size(88, 17);
            this.cbWriteProtect.TabIndex = 13;
            this.cbWriteProtect.Text = "Write Protect";
            this.cbWriteProtect.UseVisualStyleBackColor = true;
            this.cbWriteProtect.CheckedChanged += new System.EventHandler(this.cbWriteProtect_CheckedChanged);
            // 
            // cbCopy
            // 
            this.cbCopy.AutoSize = true;
            this.cbCopy.Location = new System.Drawing.Point(20, 110);
            this.cbCopy.Name = "cbCopy";
            this.cbCopy.Size = new System.Drawing.Size(74, 17);
            this.cbCopy.TabIndex = 10;
            this.cbCopy.Text = "Copy Files";
            this.cbCopy.UseVisualStyleBackColor = true;
            this.cbCopy.CheckedChanged += new System.EventHandler(this.cbCopy_CheckedChanged);
            // 
            // cbLoadISO
            // 
            this.cbLoadISO.AutoSize = true;
            this.cbLoadISO.Location = new System.Drawing.Point(20, 87);
            this.cbLoadISO.Name = "cbLoadISO";
            this.cbLoadISO.Size = new System.Drawing.Size(71, 17);
            this.cbLoadISO.TabIndex = 7;
            this.cbLoadISO.Text = "Load ISO";
            this.cbLoadISO.UseVisualStyleBackColor = true;
            this.cbLoadISO.CheckedChanged += new System.EventHandler(this.cbLoadISO_CheckedChanged);
            // 
            // cbWriteDiskImage
            // 
            this.cbWriteDiskImage.AutoSize = true;
            this.cbWriteDiskImage.Location = new System.Drawing.Point(20, 64);
            this.cbWriteDiskImage.Name = "cbWriteDiskImage";
            this.cbWriteDiskImage.Size = new System.Drawing.Size(107, 17);
            this.cbWriteDiskImage.TabIndex = 4;
            this.cbWriteDiskImage.Text = "Write Disk Image";
            this.cbWriteDiskImage.UseVisualStyleBackColor = true;
            this.cbWriteDiskImage.CheckedChanged += new System.EventHandler(this.cbWriteDiskImage_CheckedChanged);
            // 
            // cbSetVolumeLabel
            // 
            this.cbSetVolumeLabel.AutoSize = true;
            this.cbSetVolumeLabel.Location = new System.Drawing.Point(20, 41);
            this.cbSetVolumeLabel.Name = "cbSetVolumeLabel";
            this.cbSetVolumeLabel.Size = new System.Drawing.Size(109, 17);
            this.cbSetVolumeLabel.TabIndex = 1;
            this.cbSetVolumeLabel.Text = "Set Volume Label";
            this.cbSetVolumeLabel.UseVisualStyleBackColor = true;
            this.cbSetVolumeLabel.CheckedChanged += new System.EventHandler(this.cbSetVolumeLabel_CheckedChanged);
            // 
            // cbResetUFD
            // 
            this.cbResetUFD.AutoSize = true;
            this.cbResetUFD.Location = new System.Drawing.Point(20, 18);
            this.cbResetUFD.Name = "cbResetUFD";
            this.cbResetUFD.Size = new System.Drawing.Size(119, 17);
            this.cbResetUFD.TabIndex = 0;
            this.cbResetUFD.Text = "Reset Flash Device";
            this.cbResetUFD.UseVisualStyleBackColor = true;
            this.cbResetUFD.CheckedChanged += new System.EventHandler(this.cbResetUFD_CheckedChanged);
            // 
            // grpUSB
            // 
            this.grpUSB.Controls.Add(this.label17);
            this.grpUSB.Controls.Add(this.label18);
            this.grpUSB.Controls.Add(this.label5);
            this.grpUSB.Controls.Add(this.label6);
            this.grpUSB.Controls.Add(this.txtUSBProduct);
            this.grpUSB.Controls.Add(this.txtUSBVendor);
            this.grpUSB.Enabled = false;
            this.grpUSB.Location = new System.Drawing.Point(433, 192);
            this.grpUSB.Name = "grpUSB";
            this.grpUSB.Size = new System.Drawing.Size(236, 73);
            this.grpUSB.TabIndex = 18;
            this.grpUSB.TabStop = false;
            this.grpUSB.Text = "USB";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(207, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "(20)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(207, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "(20)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "USB Product:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "USB Vendor:";
            // 
            // txtUSBProduct
            // 
            this.txtUSBProduct.Location = new System.Drawing.Point(78, 44);
            this.txtUSBProduct.MaxLength = 20;
            this.txtUSBProduct.Name = "txtUSBProduct";
            this.txtUSBProduct.Size = new System.Drawing.Size(127, 20);
            this.txtUSBProduct.TabIndex = 1;
            this.txtUSBProduct.TextChanged += new System.EventHandler(FormChanged);
            // 
            // txtUSBVendor
            // 
            this.txtUSBVendor.Location = new System.Drawing.Point(78, 18);
            this.txtUSBVendor.MaxLength = 20;
            this.txtUSBVendor.Name = "txtUSBVendor";
            this.txtUSBVendor.Size = new System.Drawing.Size(127, 20);
            this.txtUSBVendor.TabIndex = 0;
            this.txtUSBVendor.TextChanged += new System.EventHandler(FormChanged);
            // 
            // grpSCSI
            // 
            this.grpSCSI.Controls.Add(this.label16);
            this.grpSCSI.Controls.Add(this.label15);
            this.grpSCSI.Controls.Add(this.label3);
            this.grpSCSI.Controls.Add(this.label4);
            this.grpSCSI.Controls.Add(this.txtSCSIProduct);
            this.grpSCSI.Controls.Add(this.txtSCSIVendor);
            this.grpSCSI.Enabled = false;
            this.grpSCSI.Location = new System.Drawing.Point(186, 192);
            this.grpSCSI.Name = "grpSCSI";
            this.grpSCSI.Size = new System.Drawing.Size(244, 73);
            this.grpSCSI.TabIndex = 17;
            this.grpSCSI.TabStop = false;
            this.grpSCSI.Text = "SCSI";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(213, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "(16)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(219, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "(8)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "SCSI Product:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "SCSI Vendor:";
            // 
            // txtSCSIProduct
            // 
            this.txtSCSIProduct.Location = new System.Drawing.Point(80, 44);
            this.txtSCSIProduct.MaxLength = 16;
            this.txtSCSIProduct.Name = "txtSCSIProduct";
            this.txtSCSIProduct.Size = new System.Drawing.Size(127, 20);
            this.txtSCSIProduct.TabIndex = 1;
            this.txtSCSIProduct.TextChanged += new System.EventHandler(FormChanged);
            // 
            // txtSCSIVendor
            // 
            this.txtSCSIVendor.Location = new System.Drawing.Point(80, 18);
            this.txtSCSIVendor.MaxLength = 8;
            this.txtSCSIVendor.Name = "txtSCSIVendor";
            this.txtSCSIVendor.Size = new System.Drawing.Size(127, 20);
            this.txtSCSIVendor.TabIndex = 0;
            this.txtSCSIVendor.TextChanged += new System.EventHandler(FormChanged);
            // 
            // grpSerialNo3S
            // 
            this.grpSerialNo3S.Controls.Add(this.label19);
            this.grpSerialNo3S.Controls.Add(this.txtSiteCode);
            this.grpSerialNo3S.Controls.Add(this.label7);
            this.grpSerialNo3S.Enabled = false;
            this.grpSerialNo3S.Location = new System.Drawing.Point(1, 266);
            this.grpSerialNo3S.Name = "grpSerialNo3S";
            this.grpSerialNo3S.Size = new System.Drawing.Size(668, 46);
            this.grpSerialNo3S.TabIndex = 19;
            this.grpSerialNo3S.TabStop = false;
            this.grpSerialNo3S.Text = "Configure Serial Number";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(200, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(25, 13);
            this.label19.TabIndex = 6;
            this.label19.Text = "(10)";
            // 
            // txtSiteCode
            // 
            this.txtSiteCode.Location = new System.Drawing.Point(74, 18);
            this.txtSiteCode.MaxLength = 10;
            this.txtSiteCode.Name = "txtSiteCode";
            this.txtSiteCode.Size = new System.Drawing.Size(120, 20);
            this.txtSiteCode.TabIndex = 0;
            this.txtSiteCode.TextChanged += new System.EventHandler(FormChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Site Code";
            // 
            // grpVIDPID
            // 
            this.grpVIDPID.Controls.Add(this.label12);
            this.grpVIDPID.Controls.Add(this.label10);
            this.grpVIDPID.Controls.Add(this.label8);
            this.grpVIDPID.Controls.Add(this.label9);
            this.grpVIDPID.Controls.Add(this.txtPID);
            this.grpVIDPID.Controls.Add(this.txtVID);
            this.grpVIDPID.Enabled = false;
            this.grpVIDPID.Location = new System.Drawing.Point(1, 192);
            this.grpVIDPID.Name = "grpVIDPID";
            this.grpVIDPID.Size = new System.Drawing.Size(182, 73);
            this.grpVIDPID.TabIndex = 16;
            this.grpVIDPID.TabStop = false;
            this.grpVIDPID.Text = "VID/PID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(155, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "(4)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(155, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "(4)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "PID (hex) 0x:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "VID (hex) 0x:";
            // 
            // txtPID
            // 
            this.txtPID.Location = new System.Drawing.Point(74, 44);
            this.txtPID.MaxLength = 4;
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(75, 20);
            this.txtPID.TabIndex = 1;
            this.txtPID.TextChanged += new System.EventHandler(FormChanged);
            this.txtPID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPID_KeyPress);
            // 
            // txtVID
            // 
            this.txtVID.Location = new System.Drawing.Point(74, 18);
            this.txtVID.MaxLength = 4;
            this.txtVID.Name = "txtVID";
            this.txtVID.Size = new System.Drawing.Size(75, 20);
            this.txtVID.TabIndex = 0;
            this.txtVID.TextChanged += new System.EventHandler(FormChanged);
            this.txtVID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVID_KeyPress);
            // 
            // tabSecure
            // 
            this.tabSecure.Controls.Add(this.cbResetSCDrive);
            this.tabSecure.Controls.Add(this.cbCreateSCDrive);
            this.tabSecure.Controls.Add(this.cbSCopy);
            this.tabSecure.Controls.Add(this.grpSecureCopy);
            this.tabSecure.Controls.Add(this.cbSCResetUFD);
            this.tabSecure.Location = new System.Drawing.Point(4, 22);
            this.tabSecure.Name = "tabSecure";
            this.tabSecure.Size = new System.Drawing.Size(672, 340);
            this.tabSecure.TabIndex = 2;
            this.tabSecure.Text = "CopySecure";
            this.tabSecure.UseVisualStyleBackColor = true;
            // 
            // cbResetSCDrive
            // 
            this.cbResetSCDrive.AutoSize = true;
            this.cbResetSCDrive.Location = new System.Drawing.Point(397, 33);
            this.cbResetSCDrive.Name = "cbResetSCDrive";
            this.cbResetSCDrive.Size = new System.Drawing.Size(146, 17);
            this.cbResetSCDrive.TabIndex = 19;
            this.cbResetSCDrive.Text = "Reset CopySecure drives";
            this.cbResetSCDrive.UseVisualStyleBackColor = true;
            this.cbResetSCDrive.Visible = false;
            this.cbResetSCDrive.CheckedChanged += new System.EventHandler(this.cbResetSCDrive_CheckedChanged);
            // 
            // cbCreateSCDrive
            // 
            this.cbCreateSCDrive.AutoSize = true;
            this.cbCreateSCDrive.Location = new System.Drawing.Point(397, 13);
            this.cbCreateSCDrive.Name = "cbCreateSCDrive";
            this.cbCreateSCDrive.Size = new System.Drawing.Size(155, 17);
            this.cbCreateSCDrive.TabIndex = 18;
            this.cbCreateSCDrive.Text = "Initialize CopySecure drives";
            this.cbCreateSCDrive.UseVisualStyleBackColor = true;
            this.cbCreateSCDrive.Visible = false;
            this.cbCreateSCDrive.CheckedChanged += new System.EventHandler(this.cbCreateSCDrive_CheckedChanged);
            // 
            // cbSCopy
            // 
            this.cbSCopy.AutoSize = true;
            this.cbSCopy.Location = new System.Drawing.Point(21, 36);
            this.cbSCopy.Name = "cbSCopy";
            this.cbSCopy.Size = new System.Drawing.Size(87, 17);
            this.cbSCopy.TabIndex = 1;
            this.cbSCopy.Text = "Copy Secure";
            this.cbSCopy.UseVisualStyleBackColor = true;
            this.cbSCopy.CheckedChanged += new System.EventHandler(this.cbSCopy_CheckedChanged);
            // 
            // grpSecureCopy
            // 
            this.grpSecureCopy.Controls.Add(this.cbEncryptOnly);
            this.grpSecureCopy.Controls.Add(this.filepropertiesButton);
            this.grpSecureCopy.Controls.Add(this.label31);
            this.grpSecureCopy.Controls.Add(this.label30);
            this.grpSecureCopy.Controls.Add(this.label29);
            this.grpSecureCopy.Controls.Add(this.txtSCPassword);
            this.grpSecureCopy.Controls.Add(this.label28);
            this.grpSecureCopy.Controls.Add(this.label27);
            this.grpSecureCopy.Controls.Add(this.cbSCPassword);
            this.grpSecureCopy.Controls.Add(this.cbSC2ndPartition);
            this.grpSecureCopy.Controls.Add(this.cbSCopyVerification);
            this.grpSecureCopy.Controls.Add(this.label26);
            this.grpSecureCopy.Controls.Add(this.label11);
            this.grpSecureCopy.Controls.Add(this.btnSCAutoRunFile);
            this.grpSecureCopy.Controls.Add(this.txtSCErrorMsg);
            this.grpSecureCopy.Controls.Add(this.txtSCAutoRunFile);
            this.grpSecureCopy.Controls.Add(this.btnSCProtectFile);
            this.grpSecureCopy.Controls.Add(this.txtSCProtectFile);
            this.grpSecureCopy.Controls.Add(this.txtSCVolumeLabel);
            this.grpSecureCopy.Enabled = false;
            this.grpSecureCopy.Location = new System.Drawing.Point(21, 56);
            this.grpSecureCopy.Name = "grpSecureCopy";
            this.grpSecureCopy.Size = new System.Drawing.Size(484, 281);
            this.grpSecureCopy.TabIndex = 16;
            this.grpSecureCopy.TabStop = false;
            // 
            // cbEncryptOnly
            // 
            this.cbEncryptOnly.AutoSize = true;
            this.cbEncryptOnly.Location = new System.Drawing.Point(20, 256);
            this.cbEncryptOnly.Name = "cbEncryptOnly";
            this.cbEncryptOnly.Size = new System.Drawing.Size(223, 17);
            this.cbEncryptOnly.TabIndex = 31;
            this.cbEncryptOnly.Text = "Skip copy protection (use encryption only)";
            this.cbEncryptOnly.UseVisualStyleBackColor = true;
            this.cbEncryptOnly.CheckedChanged += new System.EventHandler(this.cbEncryptOnly_CheckedChanged);
            // 
            // filepropertiesButton
            // 
            this.filepropertiesButton.AlternativeFocusBorderColor = System.Drawing.Color.Transparent;
            this.filepropertiesButton.AnimateGlow = true;
            this.filepropertiesButton.CornerRadius = 5;
            this.filepropertiesButton.Location = new System.Drawing.Point(154, 61);
            this.filepropertiesButton.Name = "filepropertiesButton";
            this.filepropertiesButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.filepropertiesButton.ShineColor = System.Drawing.Color.AliceBlue;
            this.filepropertiesButton.Size = new System.Drawing.Size(87, 25);
            this.filepropertiesButton.TabIndex = 30;
            this.filepropertiesButton.TabStop = false;
            this.filepropertiesButton.Text = "File properties";
            this.filepropertiesButton.Click += new System.EventHandler(this.filepropertiesButton_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(438, 120);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 13);
            this.label31.TabIndex = 29;
            this.label31.Text = "(115)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(286, 169);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 13);
            this.label30.TabIndex = 28;
            this.label30.Text = "(16)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(286, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 13);
            this.label29.TabIndex = 27;
            this.label29.Text = "(11)";
            // 
            // txtSCPassword
            // 
            this.txtSCPassword.Enabled = false;
            this.txtSCPassword.Location = new System.Drawing.Point(154, 168);
            this.txtSCPassword.MaxLength = 16;
            this.txtSCPassword.Name = "txtSCPassword";
            this.txtSCPassword.Size = new System.Drawing.Size(129, 20);
            this.txtSCPassword.TabIndex = 9;
            this.txtSCPassword.TextChanged += new System.EventHandler(FormChanged);
            this.txtSCPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSCPassword_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(36, 125);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(75, 13);
            this.label28.TabIndex = 25;
            this.label28.Text = "Error Message";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(36, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 13);
            this.label27.TabIndex = 21;
            this.label27.Text = "Auto Run File";
            // 
            // cbSCPassword
            // 
            this.cbSCPassword.AutoSize = true;
            this.cbSCPassword.Location = new System.Drawing.Point(20, 168);
            this.cbSCPassword.Name = "cbSCPassword";
            this.cbSCPassword.Size = new System.Drawing.Size(72, 17);
            this.cbSCPassword.TabIndex = 8;
            this.cbSCPassword.Text = "Password";
            this.cbSCPassword.UseVisualStyleBackColor = true;
            this.cbSCPassword.CheckedChanged += new System.EventHandler(this.cbSCPassword_CheckedChanged);
            // 
            // cbSC2ndPartition
            // 
            this.cbSC2ndPartition.Location = new System.Drawing.Point(20, 211);
            this.cbSC2ndPartition.Name = "cbSC2ndPartition";
            this.cbSC2ndPartition.Size = new System.Drawing.Size(357, 40);
            this.cbSC2ndPartition.TabIndex = 11;
            this.cbSC2ndPartition.Text = "Create 2nd partition.  First partition is Data Locked with copy protected\r\ncontent" +
                " and second partition will be read/write as a typical flash drive.";
            this.cbSC2ndPartition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbSC2ndPartition.UseVisualStyleBackColor = true;
            this.cbSC2ndPartition.CheckedChanged += new System.EventHandler(this.cbSC2ndPartition_CheckedChanged);
            // 
            // cbSCopyVerification
            // 
            this.cbSCopyVerification.AutoSize = true;
            this.cbSCopyVerification.Location = new System.Drawing.Point(20, 196);
            this.cbSCopyVerification.Name = "cbSCopyVerification";
            this.cbSCopyVerification.Size = new System.Drawing.Size(105, 17);
            this.cbSCopyVerification.TabIndex = 10;
            this.cbSCopyVerification.Text = "Copy Verification";
            this.cbSCopyVerification.UseVisualStyleBackColor = true;
            this.cbSCopyVerification.CheckedChanged += new System.EventHandler(FormChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(36, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 20;
            this.label26.Text = "Protect File(s)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(36, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Set Volume Label";
            // 
            // btnSCAutoRunFile
            // 
            this.btnSCAutoRunFile.Location = new System.Drawing.Point(441, 91);
            this.btnSCAutoRunFile.Name = "btnSCAutoRunFile";
            this.btnSCAutoRunFile.Size = new System.Drawing.Size(27, 23);
            this.btnSCAutoRunFile.TabIndex = 6;
            this.btnSCAutoRunFile.Text = "...";
            this.btnSCAutoRunFile.UseVisualStyleBackColor = true;
            this.btnSCAutoRunFile.Click += new System.EventHandler(this.btnSCAutoRunFile_Click);
            // 
            // txtSCErrorMsg
            // 
            this.txtSCErrorMsg.Location = new System.Drawing.Point(154, 120);
            this.txtSCErrorMsg.MaxLength = 115;
            this.txtSCErrorMsg.Multiline = true;
            this.txtSCErrorMsg.Name = "txtSCErrorMsg";
            this.txtSCErrorMsg.Size = new System.Drawing.Size(281, 40);
            this.txtSCErrorMsg.TabIndex = 7;
            this.txtSCErrorMsg.Text = "You do not have an official copy of this document.  Please contact [company infor" +
                "mation here] for an official copy.";
            this.txtSCErrorMsg.TextChanged += new System.EventHandler(FormChanged);
            // 
            // txtSCAutoRunFile
            // 
            this.txtSCAutoRunFile.Enabled = false;
            this.txtSCAutoRunFile.Location = new System.Drawing.Point(154, 92);
            this.txtSCAutoRunFile.Name = "txtSCAutoRunFile";
            this.txtSCAutoRunFile.Size = new System.Drawing.Size(281, 20);
            this.txtSCAutoRunFile.TabIndex = 8;
            // 
            // btnSCProtectFile
            // 
            this.btnSCProtectFile.Location = new System.Drawing.Point(441, 34);
            this.btnSCProtectFile.Name = "btnSCProtectFile";
            this.btnSCProtectFile.Size = new System.Drawing.Size(27, 23);
            this.btnSCProtectFile.TabIndex = 3;
            this.btnSCProtectFile.Text = "...";
            this.btnSCProtectFile.UseVisualStyleBackColor = true;
            this.btnSCProtectFile.Click += new System.EventHandler(this.btnSCProtectFile_Click);
            // 
            // txtSCProtectFile
            // 
            this.txtSCProtectFile.Location = new System.Drawing.Point(154, 36);
            this.txtSCProtectFile.Name = "txtSCProtectFile";
            this.txtSCProtectFile.Size = new System.Drawing.Size(281, 20);
            this.txtSCProtectFile.TabIndex = 2;
            this.txtSCProtectFile.TextChanged += new System.EventHandler(FormChanged);
            // 
            // txtSCVolumeLabel
            // 
            this.txtSCVolumeLabel.Location = new System.Drawing.Point(154, 13);
            this.txtSCVolumeLabel.MaxLength = 11;
            this.txtSCVolumeLabel.Name = "txtSCVolumeLabel";
            this.txtSCVolumeLabel.Size = new System.Drawing.Size(129, 20);
            this.txtSCVolumeLabel.TabIndex = 0;
            this.txtSCVolumeLabel.TextChanged += new System.EventHandler(FormChanged);
            this.txtSCVolumeLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVolumeLabel_KeyPress);
            // 
            // cbSCResetUFD
            // 
            this.cbSCResetUFD.AutoSize = true;
            this.cbSCResetUFD.Location = new System.Drawing.Point(21, 13);
            this.cbSCResetUFD.Name = "cbSCResetUFD";
            this.cbSCResetUFD.Size = new System.Drawing.Size(119, 17);
            this.cbSCResetUFD.TabIndex = 0;
            this.cbSCResetUFD.Text = "Reset Flash Device";
            this.cbSCResetUFD.UseVisualStyleBackColor = true;
            this.cbSCResetUFD.CheckedChanged += new System.EventHandler(this.cbSCResetUFD_CheckedChanged);
            // 
            // linkUpgrade
            // 
            this.linkUpgrade.AutoSize = true;
            this.linkUpgrade.Location = new System.Drawing.Point(211, 37);
            this.linkUpgrade.Name = "linkUpgrade";
            this.linkUpgrade.Size = new System.Drawing.Size(48, 13);
            this.linkUpgrade.TabIndex = 35;
            this.linkUpgrade.TabStop = true;
            this.linkUpgrade.Text = "Upgrade";
            this.linkUpgrade.Visible = false;
            this.linkUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpgrade_LinkClicked);
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.AutoSize = true;
            this.lblUpgrade.Location = new System.Drawing.Point(255, 37);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(307, 13);
            this.lblUpgrade.TabIndex = 36;
            this.lblUpgrade.Text = "now to the Professional version to use these advanced features";
            this.lblUpgrade.Visible = false;
            // 
            // tmrTimeStamp
            // 
            this.tmrTimeStamp.Interval = 1000;
            this.tmrTimeStamp.Tick += new System.EventHandler(this.tmrTimeStamp_Tick);
            // 
            // frmSetupJob
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 439);
            this.Controls.Add(this.lblControllerType);
            this.Controls.Add(this.cmbController);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblDevicesConnected);
            this.Controls.Add(this.lblJobSaved);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnPro);
            this.Controls.Add(this.btnStandard);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtJobName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUpgrade);
            this.Controls.Add(this.linkUpgrade);
            this.Controls.Add(this.tabModes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSetupJob";
            this.Text = "Job Setup";
            this.Load += new System.EventHandler(this.frmSetupJob_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetupJob_FormClosing);
            this.tabModes.ResumeLayout(false);
            this.tabStandard.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPro.ResumeLayout(false);
            this.tabPro.PerformLayout();
            this.grpSerialNo.ResumeLayout(false);
            this.grpSerialNo.PerformLayout();
            this.grp2LUN.ResumeLayout(false);
            this.grp2LUN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numV2Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numV1Size)).EndInit();
            this.grpOperations.ResumeLayout(false);
            this.grpOperations.PerformLayout();
            this.grpUSB.ResumeLayout(false);
            this.grpUSB.PerformLayout();
            this.grpSCSI.ResumeLayout(false);
            this.grpSCSI.PerformLayout();
            this.grpSerialNo3S.ResumeLayout(false);
            this.grpSerialNo3S.PerformLayout();
            this.grpVIDPID.ResumeLayout(false);
            this.grpVIDPID.PerformLayout();
            this.tabSecure.ResumeLayout(false);
            this.tabSecure.PerformLayout();
            this.grpSecureCopy.ResumeLayout(false);
            this.grpSecureCopy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
