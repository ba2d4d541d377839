namespace RemovableDriveManager
{
    partial class frmQCTool
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQCTool));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbSecondPartition = new System.Windows.Forms.CheckBox();
            this.cmbWriteProtect = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnCopyFilePath = new System.Windows.Forms.Button();
            this.txtCopyFilePath = new System.Windows.Forms.TextBox();
            this.btnISOPath = new System.Windows.Forms.Button();
            this.txtISOPath = new System.Windows.Forms.TextBox();
            this.btnDiskImagePath = new System.Windows.Forms.Button();
            this.txtDiskImagePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbFileSystem = new System.Windows.Forms.ComboBox();
            this.txtVolumeLabel = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbWriteProtect = new System.Windows.Forms.CheckBox();
            this.cbCopyFile = new System.Windows.Forms.CheckBox();
            this.cbLoadISO = new System.Windows.Forms.CheckBox();
            this.cbWriteDiskImage = new System.Windows.Forms.CheckBox();
            this.cbFormat = new System.Windows.Forms.CheckBox();
            this.cbResetUFD = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPID = new System.Windows.Forms.TextBox();
            this.txtVID = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbTimeStamp = new System.Windows.Forms.CheckBox();
            this.cmbSetDigit = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.rbSNIncrease = new System.Windows.Forms.RadioButton();
            this.rbSNRandomSet = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSCSIProduct = new System.Windows.Forms.TextBox();
            this.txtSCSIVendor = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUSBProduct = new System.Windows.Forms.TextBox();
            this.txtUSBVendor = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.fldBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.fodBrowse = new System.Windows.Forms.OpenFileDialog();
            this.fodSave = new System.Windows.Forms.SaveFileDialog();
            this.lblDevicesConnected = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tmrTimeStamp = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbSecondPartition);
            this.groupBox1.Controls.Add(this.cmbWriteProtect);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.btnCopyFilePath);
            this.groupBox1.Controls.Add(this.txtCopyFilePath);
            this.groupBox1.Controls.Add(this.btnISOPath);
            this.groupBox1.Controls.Add(this.txtISOPath);
            this.groupBox1.Controls.Add(this.btnDiskImagePath);
            this.groupBox1.Controls.Add(this.txtDiskImagePath);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbFileSystem);
            this.groupBox1.Controls.Add(this.txtVolumeLabel);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cbWriteProtect);
            this.groupBox1.Controls.Add(this.cbCopyFile);
            this.groupBox1.Controls.Add(this.cbLoadISO);
            this.groupBox1.Controls.Add(this.cbWriteDiskImage);
            this.groupBox1.Controls.Add(this.cbFormat);
            this.groupBox1.Controls.Add(this.cbResetUFD);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 166);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Operations";
            // 
            // cbSecondPartition
            // 
            this.cbSecondPartition.AutoSize = true;
            this.cbSecondPartition.Enabled = false;
            this.cbSecondPartition.Location = new System.Drawing.Point(429, 70);
            this.cbSecondPartition.Name = "cbSecondPartition";
            this.cbSecondPartition.Size = new System.Drawing.Size(85, 17);
            this.cbSecondPartition.TabIndex = 7;
            this.cbSecondPartition.Text = "2nd Partition";
            this.cbSecondPartition.UseVisualStyleBackColor = true;
            this.cbSecondPartition.CheckedChanged += new System.EventHandler(this.cbSecondPartition_CheckedChanged);
            // 
            // cmbWriteProtect
            // 
            this.cmbWriteProtect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWriteProtect.Enabled = false;
            this.cmbWriteProtect.FormattingEnabled = true;
            this.cmbWriteProtect.Items.AddRange(new object[] {
            "Whole Disk",
            "1st Partition Only",
            "2nd Partition Only"});
            this.cmbWriteProtect.Location = new System.Drawing.Point(200, 137);
            this.cmbWriteProtect.Name = "cmbWriteProtect";
            this.cmbWriteProtect.Size = new System.Drawing.Size(128, 21);
            this.cmbWriteProtect.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(171, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "File";
            // 
            // btnCopyFilePath
            // 
            this.btnCopyFilePath.Enabled = false;
            this.btnCopyFilePath.Location = new System.Drawing.Point(487, 112);
            this.btnCopyFilePath.Name = "btnCopyFilePath";
            this.btnCopyFilePath.Size = new System.Drawing.Size(27, 23);
            this.btnCopyFilePath.TabIndex = 13;
            this.btnCopyFilePath.Text = "...";
            this.btnCopyFilePath.UseVisualStyleBackColor = true;
            this.btnCopyFilePath.Click += new System.EventHandler(this.btnCopyFilePath_Click);
            // 
            // txtCopyFilePath
            // 
            this.txtCopyFilePath.Enabled = false;
            this.txtCopyFilePath.Location = new System.Drawing.Point(200, 114);
            this.txtCopyFilePath.Name = "txtCopyFilePath";
            this.txtCopyFilePath.Size = new System.Drawing.Size(281, 20);
            this.txtCopyFilePath.TabIndex = 12;
            this.txtCopyFilePath.Leave += new System.EventHandler(this.txtCopyFilePath_Leave);
            // 
            // btnISOPath
            // 
            this.btnISOPath.Enabled = false;
            this.btnISOPath.Location = new System.Drawing.Point(487, 89);
            this.btnISOPath.Name = "btnISOPath";
            this.btnISOPath.Size = new System.Drawing.Size(27, 23);
            this.btnISOPath.TabIndex = 10;
            this.btnISOPath.Text = "...";
            this.btnISOPath.UseVisualStyleBackColor = true;
            this.btnISOPath.Click += new System.EventHandler(this.btnISOPath_Click);
            // 
            // txtISOPath
            // 
            this.txtISOPath.Enabled = false;
            this.txtISOPath.Location = new System.Drawing.Point(200, 91);
            this.txtISOPath.Name = "txtISOPath";
            this.txtISOPath.Size = new System.Drawing.Size(281, 20);
            this.txtISOPath.TabIndex = 9;
            this.txtISOPath.Leave += new System.EventHandler(this.txtISOPath_Leave);
            // 
            // btnDiskImagePath
            // 
            this.btnDiskImagePath.Enabled = false;
            this.btnDiskImagePath.Location = new System.Drawing.Point(385, 66);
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
            this.txtDiskImagePath.Location = new System.Drawing.Point(200, 68);
            this.txtDiskImagePath.Name = "txtDiskImagePath";
            this.txtDiskImagePath.Size = new System.Drawing.Size(179, 20);
            this.txtDiskImagePath.TabIndex = 5;
            this.txtDiskImagePath.Leave += new System.EventHandler(this.txtDiskImagePath_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(308, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Volume Label";
            // 
            // cmbFileSystem
            // 
            this.cmbFileSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileSystem.Enabled = false;
            this.cmbFileSystem.FormattingEnabled = true;
            this.cmbFileSystem.Items.AddRange(new object[] {
            "FAT",
            "FAT32"});
            this.cmbFileSystem.Location = new System.Drawing.Point(200, 45);
            this.cmbFileSystem.Name = "cmbFileSystem";
            this.cmbFileSystem.Size = new System.Drawing.Size(102, 21);
            this.cmbFileSystem.TabIndex = 2;
            // 
            // txtVolumeLabel
            // 
            this.txtVolumeLabel.Enabled = false;
            this.txtVolumeLabel.Location = new System.Drawing.Point(385, 45);
            this.txtVolumeLabel.Name = "txtVolumeLabel";
            this.txtVolumeLabel.Size = new System.Drawing.Size(129, 20);
            this.txtVolumeLabel.TabIndex = 3;
            this.txtVolumeLabel.Validating += new System.ComponentModel.CancelEventHandler(this.txtVolumeLabel_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(134, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "File System";
            // 
            // cbWriteProtect
            // 
            this.cbWriteProtect.AutoSize = true;
            this.cbWriteProtect.Location = new System.Drawing.Point(20, 139);
            this.cbWriteProtect.Name = "cbWriteProtect";
            this.cbWriteProtect.Size = new System.Drawing.Size(88, 17);
            this.cbWriteProtect.TabIndex = 14;
            this.cbWriteProtect.Text = "Write Protect";
            this.cbWriteProtect.UseVisualStyleBackColor = true;
            this.cbWriteProtect.CheckedChanged += new System.EventHandler(this.cbWriteProtect_CheckedChanged);
            // 
            // cbCopyFile
            // 
            this.cbCopyFile.AutoSize = true;
            this.cbCopyFile.Location = new System.Drawing.Point(20, 116);
            this.cbCopyFile.Name = "cbCopyFile";
            this.cbCopyFile.Size = new System.Drawing.Size(69, 17);
            this.cbCopyFile.TabIndex = 11;
            this.cbCopyFile.Text = "Copy File";
            this.cbCopyFile.UseVisualStyleBackColor = true;
            this.cbCopyFile.CheckedChanged += new System.EventHandler(this.cbCopyFile_CheckedChanged);
            // 
            // cbLoadISO
            // 
            this.cbLoadISO.AutoSize = true;
            this.cbLoadISO.Location = new System.Drawing.Point(20, 93);
            this.cbLoadISO.Name = "cbLoadISO";
            this.cbLoadISO.Size = new System.Drawing.Size(71, 17);
            this.cbLoadISO.TabIndex = 8;
            this.cbLoadISO.Text = "Load ISO";
            this.cbLoadISO.UseVisualStyleBackColor = true;
            this.cbLoadISO.CheckedChanged += new System.EventHandler(this.cbLoadISO_CheckedChanged);
            // 
            // cbWriteDiskImage
            // 
            this.cbWriteDiskImage.AutoSize = true;
            this.cbWriteDiskImage.Location = new System.Drawing.Point(20, 70);
            this.cbWriteDiskImage.Name = "cbWriteDiskImage";
            this.cbWriteDiskImage.Size = new System.Drawing.Size(107, 17);
            this.cbWriteDiskImage.TabIndex = 4;
            this.cbWriteDiskImage.Text = "Write Disk Image";
            this.cbWriteDiskImage.UseVisualStyleBackColor = true;
            this.cbWriteDiskImage.CheckedChanged += new System.EventHandler(this.cbWriteDiskImage_CheckedChanged);
            // 
            // cbFormat
            // 
            this.cbFormat.AutoSize = true;
            this.cbFormat.Location = new System.Drawing.Point(20, 47);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(58, 17);
            this.cbFormat.TabIndex = 1;
            this.cbFormat.Text = "Format";
            this.cbFormat.UseVisualStyleBackColor = true;
            this.cbFormat.CheckedChanged += new System.EventHandler(this.cbFormat_CheckedChanged);
            // 
            // cbResetUFD
            // 
            this.cbResetUFD.AutoSize = true;
            this.cbResetUFD.Location = new System.Drawing.Point(20, 24);
            this.cbResetUFD.Name = "cbResetUFD";
            this.cbResetUFD.Size = new System.Drawing.Size(119, 17);
            this.cbResetUFD.TabIndex = 0;
            this.cbResetUFD.Text = "Reset Flash Device";
            this.cbResetUFD.UseVisualStyleBackColor = true;
            this.cbResetUFD.CheckedChanged += new System.EventHandler(this.cbResetUFD_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtPID);
            this.groupBox2.Controls.Add(this.txtVID);
            this.groupBox2.Location = new System.Drawing.Point(12, 196);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 73);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "VID/PID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "PID (hex) 0x:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "VID (hex) 0x:";
            // 
            // txtPID
            // 
            this.txtPID.Location = new System.Drawing.Point(98, 44);
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(121, 20);
            this.txtPID.TabIndex = 1;
            // 
            // txtVID
            // 
            this.txtVID.Location = new System.Drawing.Point(98, 18);
            this.txtVID.Name = "txtVID";
            this.txtVID.Size = new System.Drawing.Size(121, 20);
            this.txtVID.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbTimeStamp);
            this.groupBox5.Controls.Add(this.cmbSetDigit);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.rbSNIncrease);
            this.groupBox5.Controls.Add(this.rbSNRandomSet);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.txtCount);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txtStart);
            this.groupBox5.Controls.Add(this.txtPrefix);
            this.groupBox5.Location = new System.Drawing.Point(243, 196);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(289, 231);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Configure Serial Number";
            // 
            // cbTimeStamp
            // 
            this.cbTimeStamp.AutoSize = true;
            this.cbTimeStamp.Enabled = false;
            this.cbTimeStamp.Location = new System.Drawing.Point(32, 95);
            this.cbTimeStamp.Name = "cbTimeStamp";
            this.cbTimeStamp.Size = new System.Drawing.Size(104, 17);
            this.cbTimeStamp.TabIndex = 10;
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
            this.cmbSetDigit.Location = new System.Drawing.Point(74, 145);
            this.cmbSetDigit.Name = "cmbSetDigit";
            this.cmbSetDigit.Size = new System.Drawing.Size(85, 21);
            this.cmbSetDigit.TabIndex = 5;
            this.cmbSetDigit.TextChanged += new System.EventHandler(this.cmbSetDigit_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 148);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "SN Length";
            // 
            // rbSNIncrease
            // 
            this.rbSNIncrease.AutoSize = true;
            this.rbSNIncrease.Location = new System.Drawing.Point(13, 68);
            this.rbSNIncrease.Name = "rbSNIncrease";
            this.rbSNIncrease.Size = new System.Drawing.Size(66, 17);
            this.rbSNIncrease.TabIndex = 1;
            this.rbSNIncrease.TabStop = true;
            this.rbSNIncrease.Text = "Increase";
            this.rbSNIncrease.UseVisualStyleBackColor = true;
            this.rbSNIncrease.CheckedChanged += new System.EventHandler(this.rbSNIncrease_CheckedChanged);
            // 
            // rbSNRandomSet
            // 
            this.rbSNRandomSet.AutoSize = true;
            this.rbSNRandomSet.Location = new System.Drawing.Point(13, 30);
            this.rbSNRandomSet.Name = "rbSNRandomSet";
            this.rbSNRandomSet.Size = new System.Drawing.Size(84, 17);
            this.rbSNRandomSet.TabIndex = 0;
            this.rbSNRandomSet.TabStop = true;
            this.rbSNRandomSet.Text = "Random Set";
            this.rbSNRandomSet.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(142, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Count";
            // 
            // txtCount
            // 
            this.txtCount.Enabled = false;
            this.txtCount.Location = new System.Drawing.Point(183, 119);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(100, 20);
            this.txtCount.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(142, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Start";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(142, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Prefix";
            // 
            // txtStart
            // 
            this.txtStart.Enabled = false;
            this.txtStart.Location = new System.Drawing.Point(183, 93);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(100, 20);
            this.txtStart.TabIndex = 3;
            // 
            // txtPrefix
            // 
            this.txtPrefix.Enabled = false;
            this.txtPrefix.Location = new System.Drawing.Point(183, 67);
            this.txtPrefix.MaxLength = 10;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(100, 20);
            this.txtPrefix.TabIndex = 2;
            this.txtPrefix.TextChanged += new System.EventHandler(this.txtPrefix_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtSCSIProduct);
            this.groupBox3.Controls.Add(this.txtSCSIVendor);
            this.groupBox3.Location = new System.Drawing.Point(12, 275);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(225, 73);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SCSI";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "SCSI Product";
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
            this.txtSCSIProduct.Location = new System.Drawing.Point(98, 44);
            this.txtSCSIProduct.MaxLength = 16;
            this.txtSCSIProduct.Name = "txtSCSIProduct";
            this.txtSCSIProduct.Size = new System.Drawing.Size(121, 20);
            this.txtSCSIProduct.TabIndex = 1;
            this.txtSCSIProduct.TextChanged += new System.EventHandler(this.txtSCSIProduct_TextChanged);
            // 
            // txtSCSIVendor
            // 
            this.txtSCSIVendor.Location = new System.Drawing.Point(98, 18);
            this.txtSCSIVendor.MaxLength = 8;
            this.txtSCSIVendor.Name = "txtSCSIVendor";
            this.txtSCSIVendor.Size = new System.Drawing.Size(121, 20);
            this.txtSCSIVendor.TabIndex = 0;
            this.txtSCSIVendor.TextChanged += new System.EventHandler(this.txtSCSIVendor_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtUSBProduct);
            this.groupBox4.Controls.Add(this.txtUSBVendor);
            this.groupBox4.Location = new System.Drawing.Point(12, 354);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(225, 73);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "USB";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "USB Product";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "USB Vendor";
            // 
            // txtUSBProduct
            // 
            this.txtUSBProduct.Location = new System.Drawing.Point(98, 44);
            this.txtUSBProduct.MaxLength = 20;
            this.txtUSBProduct.Name = "txtUSBProduct";
            this.txtUSBProduct.Size = new System.Drawing.Size(121, 20);
            this.txtUSBProduct.TabIndex = 1;
            this.txtUSBProduct.TextChanged += new System.EventHandler(this.txtUSBProduct_TextChanged);
            // 
            // txtUSBVendor
            // 
            this.txtUSBVendor.Location = new System.Drawing.Point(98, 18);
            this.txtUSBVendor.MaxLength = 10;
            this.txtUSBVendor.Name = "txtUSBVendor";
            this.txtUSBVendor.Size = new System.Drawing.Size(121, 20);
            this.txtUSBVendor.TabIndex = 0;
            this.txtUSBVendor.TextChanged += new System.EventHandler(this.txtUSBVendor_TextChanged);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(350, 433);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(88, 33);
            this.btnStart.TabIndex = 8;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(444, 433);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 33);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Exit";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(162, 433);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 33);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save As...";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(256, 433);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(88, 33);
            this.btnLoad.TabIndex = 7;
            this.btnLoad.Text = "Load...";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // fldBrowse
            // 
            this.fldBrowse.Description = "Pick a directory to copy files from";
            // 
            // fodBrowse
            // 
            this.fodBrowse.Filter = "All Files (*.*)|*.*";
            this.fodBrowse.RestoreDirectory = true;
            // 
            // fodSave
            // 
            this.fodSave.CreatePrompt = true;
            this.fodSave.DefaultExt = "ini";
            this.fodSave.Filter = "Configuration Files (*.ini)|*.ini";
            this.fodSave.RestoreDirectory = true;
            // 
            // lblDevicesConnected
            // 
            this.lblDevicesConnected.Location = new System.Drawing.Point(9, 443);
            this.lblDevicesConnected.Name = "lblDevicesConnected";
            this.lblDevicesConnected.Size = new System.Drawing.Size(145, 18);
            this.lblDevicesConnected.TabIndex = 10;
            this.lblDevicesConnected.Text = "Approved Media = ";
            // 
            // btnRefresh
            // 
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = global::RemovableDriveManager.Properties.Resources.refresh2;
            this.btnRefresh.Location = new System.Drawing.Point(136, 439);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(15, 20);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tmrTimeStamp
            // 
            this.tmrTimeStamp.Interval = 1000;
            this.tmrTimeStamp.Tick += new System.EventHandler(this.tmrTimeStamp_Tick);
            // 
            // frmQCTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(548, 480);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblDevicesConnected);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQCTool";
            this.ShowInTaskbar = false;
            this.Text = "Partition Setup";
            this.Load += new System.EventHandler(this.frmQCTool_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbWriteProtect;
        private System.Windows.Forms.CheckBox cbCopyFile;
        private System.Windows.Forms.CheckBox cbLoadISO;
        private System.Windows.Forms.CheckBox cbWriteDiskImage;
        private System.Windows.Forms.CheckBox cbFormat;
        private System.Windows.Forms.CheckBox cbResetUFD;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPID;
        private System.Windows.Forms.TextBox txtVID;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.RadioButton rbSNIncrease;
        private System.Windows.Forms.RadioButton rbSNRandomSet;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.ComboBox cmbFileSystem;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDiskImagePath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtVolumeLabel;
        private System.Windows.Forms.Button btnISOPath;
        private System.Windows.Forms.TextBox txtISOPath;
        private System.Windows.Forms.Button btnDiskImagePath;
        private System.Windows.Forms.ComboBox cmbWriteProtect;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnCopyFilePath;
        private System.Windows.Forms.TextBox txtCopyFilePath;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSCSIProduct;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtUSBProduct;
        private System.Windows.Forms.TextBox txtUSBVendor;
        private System.Windows.Forms.CheckBox cbSecondPartition;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbSetDigit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.FolderBrowserDialog fldBrowse;
        private System.Windows.Forms.OpenFileDialog fodBrowse;
        private System.Windows.Forms.SaveFileDialog fodSave;
        private System.Windows.Forms.TextBox txtSCSIVendor;
        private System.Windows.Forms.Label lblDevicesConnected;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox cbTimeStamp;
        private System.Windows.Forms.Timer tmrTimeStamp;
    }
}
