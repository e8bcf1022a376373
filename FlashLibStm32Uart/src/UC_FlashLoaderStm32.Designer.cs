namespace FlashLibStm32Uart
{
    partial class UC_FlashLoaderStm32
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txt_BinSize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_SingleByteMode = new System.Windows.Forms.CheckBox();
            this.chk_DebugMessages = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_PageSize = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chk_GlobalErase = new System.Windows.Forms.CheckBox();
            this.txt_Address = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_FirmwarePath = new System.Windows.Forms.TextBox();
            this.chk_S6 = new System.Windows.Forms.CheckBox();
            this.chk_S5 = new System.Windows.Forms.CheckBox();
            this.chk_S4 = new System.Windows.Forms.CheckBox();
            this.chk_S3 = new System.Windows.Forms.CheckBox();
            this.chk_S2 = new System.Windows.Forms.CheckBox();
            this.chk_S1 = new System.Windows.Forms.CheckBox();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_S7_ExecuteFirmware = new System.Windows.Forms.Button();
            this.btn_S5_FlashFirmware = new System.Windows.Forms.Button();
            this.btn_S4_EraseChip = new System.Windows.Forms.Button();
            this.btn_RunSingleSequence = new System.Windows.Forms.Button();
            this.btn_S3_ReadFirmwareFile = new System.Windows.Forms.Button();
            this.btn_S2_ReadIds = new System.Windows.Forms.Button();
            this.btn_S1_Init = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.BootloaderActionsTxtStatus = new System.Windows.Forms.TextBox();
            this.BootloaderActionsLblPercent = new System.Windows.Forms.Label();
            this.BootloaderActionsProgBar = new System.Windows.Forms.ProgressBar();
            this.btn_ExecuteFirmware = new System.Windows.Forms.Button();
            this.btn_ClearLog = new System.Windows.Forms.Button();
            this.chk_S7 = new System.Windows.Forms.CheckBox();
            this.btn_S6_DownloadFirmware = new System.Windows.Forms.Button();
            this.txt_DownloadedBinary = new System.Windows.Forms.TextBox();
            this.btn_SelectBinary = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.txt_BinSize);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.chk_SingleByteMode);
            this.groupBox9.Controls.Add(this.chk_DebugMessages);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Controls.Add(this.cb_PageSize);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.chk_GlobalErase);
            this.groupBox9.Controls.Add(this.txt_Address);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.txt_FirmwarePath);
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(536, 102);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Settings";
            // 
            // txt_BinSize
            // 
            this.txt_BinSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_BinSize.Location = new System.Drawing.Point(250, 41);
            this.txt_BinSize.Name = "txt_BinSize";
            this.txt_BinSize.Size = new System.Drawing.Size(112, 20);
            this.txt_BinSize.TabIndex = 61;
            this.txt_BinSize.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "BinarySize:";
            // 
            // chk_SingleByteMode
            // 
            this.chk_SingleByteMode.AutoSize = true;
            this.chk_SingleByteMode.ForeColor = System.Drawing.Color.Black;
            this.chk_SingleByteMode.Location = new System.Drawing.Point(423, 40);
            this.chk_SingleByteMode.Name = "chk_SingleByteMode";
            this.chk_SingleByteMode.Size = new System.Drawing.Size(107, 17);
            this.chk_SingleByteMode.TabIndex = 60;
            this.chk_SingleByteMode.Text = "Single byte mode";
            this.chk_SingleByteMode.UseVisualStyleBackColor = true;
            this.chk_SingleByteMode.Visible = false;
            this.chk_SingleByteMode.CheckedChanged += new System.EventHandler(this.chk_SingleByteMode_CheckedChanged);
            // 
            // chk_DebugMessages
            // 
            this.chk_DebugMessages.AutoSize = true;
            this.chk_DebugMessages.Location = new System.Drawing.Point(423, 20);
            this.chk_DebugMessages.Name = "chk_DebugMessages";
            this.chk_DebugMessages.Size = new System.Drawing.Size(108, 17);
            this.chk_DebugMessages.TabIndex = 59;
            this.chk_DebugMessages.Text = "Debug messages";
            this.chk_DebugMessages.UseVisualStyleBackColor = true;
            this.chk_DebugMessages.CheckedChanged += new System.EventHandler(this.chk_DebugMessages_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Binary:";
            // 
            // cb_PageSize
            // 
            this.cb_PageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PageSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_PageSize.FormattingEnabled = true;
            this.cb_PageSize.Items.AddRange(new object[] {
            "128",
            "256",
            "1024",
            "2048"});
            this.cb_PageSize.Location = new System.Drawing.Point(66, 41);
            this.cb_PageSize.Name = "cb_PageSize";
            this.cb_PageSize.Size = new System.Drawing.Size(112, 21);
            this.cb_PageSize.TabIndex = 5;
            this.cb_PageSize.SelectedIndexChanged += new System.EventHandler(this.cb_PageSize_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Page size:";
            // 
            // chk_GlobalErase
            // 
            this.chk_GlobalErase.AutoSize = true;
            this.chk_GlobalErase.Location = new System.Drawing.Point(184, 19);
            this.chk_GlobalErase.Name = "chk_GlobalErase";
            this.chk_GlobalErase.Size = new System.Drawing.Size(86, 17);
            this.chk_GlobalErase.TabIndex = 1;
            this.chk_GlobalErase.Text = "Global Erase";
            this.chk_GlobalErase.UseVisualStyleBackColor = true;
            // 
            // txt_Address
            // 
            this.txt_Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Address.Location = new System.Drawing.Point(66, 18);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(112, 20);
            this.txt_Address.TabIndex = 0;
            this.txt_Address.Text = "0x08000000";
            this.txt_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Address_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Address:";
            // 
            // txt_FirmwarePath
            // 
            this.txt_FirmwarePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_FirmwarePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_FirmwarePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FirmwarePath.Location = new System.Drawing.Point(66, 64);
            this.txt_FirmwarePath.Multiline = true;
            this.txt_FirmwarePath.Name = "txt_FirmwarePath";
            this.txt_FirmwarePath.Size = new System.Drawing.Size(464, 32);
            this.txt_FirmwarePath.TabIndex = 57;
            // 
            // chk_S6
            // 
            this.chk_S6.AutoSize = true;
            this.chk_S6.Checked = true;
            this.chk_S6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_S6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_S6.Location = new System.Drawing.Point(10, 347);
            this.chk_S6.Name = "chk_S6";
            this.chk_S6.Size = new System.Drawing.Size(12, 11);
            this.chk_S6.TabIndex = 63;
            this.chk_S6.UseVisualStyleBackColor = true;
            // 
            // chk_S5
            // 
            this.chk_S5.AutoSize = true;
            this.chk_S5.Checked = true;
            this.chk_S5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_S5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_S5.Location = new System.Drawing.Point(10, 318);
            this.chk_S5.Name = "chk_S5";
            this.chk_S5.Size = new System.Drawing.Size(12, 11);
            this.chk_S5.TabIndex = 63;
            this.chk_S5.UseVisualStyleBackColor = true;
            // 
            // chk_S4
            // 
            this.chk_S4.AutoSize = true;
            this.chk_S4.Checked = true;
            this.chk_S4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_S4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_S4.Location = new System.Drawing.Point(10, 289);
            this.chk_S4.Name = "chk_S4";
            this.chk_S4.Size = new System.Drawing.Size(12, 11);
            this.chk_S4.TabIndex = 63;
            this.chk_S4.UseVisualStyleBackColor = true;
            // 
            // chk_S3
            // 
            this.chk_S3.AutoSize = true;
            this.chk_S3.Checked = true;
            this.chk_S3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_S3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_S3.Location = new System.Drawing.Point(10, 260);
            this.chk_S3.Name = "chk_S3";
            this.chk_S3.Size = new System.Drawing.Size(12, 11);
            this.chk_S3.TabIndex = 63;
            this.chk_S3.UseVisualStyleBackColor = true;
            // 
            // chk_S2
            // 
            this.chk_S2.AutoSize = true;
            this.chk_S2.Checked = true;
            this.chk_S2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_S2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_S2.Location = new System.Drawing.Point(10, 231);
            this.chk_S2.Name = "chk_S2";
            this.chk_S2.Size = new System.Drawing.Size(12, 11);
            this.chk_S2.TabIndex = 63;
            this.chk_S2.UseVisualStyleBackColor = true;
            // 
            // chk_S1
            // 
            this.chk_S1.AutoSize = true;
            this.chk_S1.Checked = true;
            this.chk_S1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_S1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_S1.Location = new System.Drawing.Point(10, 202);
            this.chk_S1.Name = "chk_S1";
            this.chk_S1.Size = new System.Drawing.Size(12, 11);
            this.chk_S1.TabIndex = 63;
            this.chk_S1.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.Red;
            this.btn_Cancel.Location = new System.Drawing.Point(287, 108);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(57, 23);
            this.btn_Cancel.TabIndex = 62;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_S7_ExecuteFirmware
            // 
            this.btn_S7_ExecuteFirmware.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_S7_ExecuteFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_S7_ExecuteFirmware.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_S7_ExecuteFirmware.Location = new System.Drawing.Point(25, 388);
            this.btn_S7_ExecuteFirmware.Name = "btn_S7_ExecuteFirmware";
            this.btn_S7_ExecuteFirmware.Size = new System.Drawing.Size(254, 23);
            this.btn_S7_ExecuteFirmware.TabIndex = 61;
            this.btn_S7_ExecuteFirmware.Text = "Step 7: execute firmware";
            this.btn_S7_ExecuteFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_S7_ExecuteFirmware.UseVisualStyleBackColor = false;
            this.btn_S7_ExecuteFirmware.Click += new System.EventHandler(this.btn_S7_ExecuteFirmware_Click);
            // 
            // btn_S5_FlashFirmware
            // 
            this.btn_S5_FlashFirmware.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_S5_FlashFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_S5_FlashFirmware.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_S5_FlashFirmware.Location = new System.Drawing.Point(25, 313);
            this.btn_S5_FlashFirmware.Name = "btn_S5_FlashFirmware";
            this.btn_S5_FlashFirmware.Size = new System.Drawing.Size(254, 23);
            this.btn_S5_FlashFirmware.TabIndex = 60;
            this.btn_S5_FlashFirmware.Text = "Step 5: flash firmware";
            this.btn_S5_FlashFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_S5_FlashFirmware.UseVisualStyleBackColor = false;
            this.btn_S5_FlashFirmware.Click += new System.EventHandler(this.btn_S5_FlashFirmware_Click);
            // 
            // btn_S4_EraseChip
            // 
            this.btn_S4_EraseChip.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_S4_EraseChip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_S4_EraseChip.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_S4_EraseChip.Location = new System.Drawing.Point(25, 284);
            this.btn_S4_EraseChip.Name = "btn_S4_EraseChip";
            this.btn_S4_EraseChip.Size = new System.Drawing.Size(254, 23);
            this.btn_S4_EraseChip.TabIndex = 60;
            this.btn_S4_EraseChip.Text = "Step 4: erase chip";
            this.btn_S4_EraseChip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_S4_EraseChip.UseVisualStyleBackColor = false;
            this.btn_S4_EraseChip.Click += new System.EventHandler(this.btn_S4_EraseChip_Click);
            // 
            // btn_RunSingleSequence
            // 
            this.btn_RunSingleSequence.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_RunSingleSequence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_RunSingleSequence.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_RunSingleSequence.Location = new System.Drawing.Point(10, 167);
            this.btn_RunSingleSequence.Name = "btn_RunSingleSequence";
            this.btn_RunSingleSequence.Size = new System.Drawing.Size(269, 23);
            this.btn_RunSingleSequence.TabIndex = 59;
            this.btn_RunSingleSequence.Text = "Run single flash sequence (all selected)";
            this.btn_RunSingleSequence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_RunSingleSequence.UseVisualStyleBackColor = false;
            this.btn_RunSingleSequence.Click += new System.EventHandler(this.btn_RunSingleSequence_Click);
            // 
            // btn_S3_ReadFirmwareFile
            // 
            this.btn_S3_ReadFirmwareFile.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_S3_ReadFirmwareFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_S3_ReadFirmwareFile.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_S3_ReadFirmwareFile.Location = new System.Drawing.Point(25, 255);
            this.btn_S3_ReadFirmwareFile.Name = "btn_S3_ReadFirmwareFile";
            this.btn_S3_ReadFirmwareFile.Size = new System.Drawing.Size(185, 23);
            this.btn_S3_ReadFirmwareFile.TabIndex = 58;
            this.btn_S3_ReadFirmwareFile.Text = "Step 3: read firmware file";
            this.btn_S3_ReadFirmwareFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_S3_ReadFirmwareFile.UseVisualStyleBackColor = false;
            this.btn_S3_ReadFirmwareFile.Click += new System.EventHandler(this.btn_S3_ReadFirmwareFile_Click);
            // 
            // btn_S2_ReadIds
            // 
            this.btn_S2_ReadIds.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_S2_ReadIds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_S2_ReadIds.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_S2_ReadIds.Location = new System.Drawing.Point(25, 226);
            this.btn_S2_ReadIds.Name = "btn_S2_ReadIds";
            this.btn_S2_ReadIds.Size = new System.Drawing.Size(254, 23);
            this.btn_S2_ReadIds.TabIndex = 56;
            this.btn_S2_ReadIds.Text = "Step 2: read IDs";
            this.btn_S2_ReadIds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_S2_ReadIds.UseVisualStyleBackColor = false;
            this.btn_S2_ReadIds.Click += new System.EventHandler(this.btn_S2_ReadIds_Click);
            // 
            // btn_S1_Init
            // 
            this.btn_S1_Init.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_S1_Init.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_S1_Init.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_S1_Init.Location = new System.Drawing.Point(25, 197);
            this.btn_S1_Init.Name = "btn_S1_Init";
            this.btn_S1_Init.Size = new System.Drawing.Size(254, 23);
            this.btn_S1_Init.TabIndex = 55;
            this.btn_S1_Init.Text = "Step 1: Init bootloader";
            this.btn_S1_Init.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_S1_Init.UseVisualStyleBackColor = false;
            this.btn_S1_Init.Click += new System.EventHandler(this.btn_S1_Init_Click);
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLog.Location = new System.Drawing.Point(287, 137);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(252, 303);
            this.txtLog.TabIndex = 6;
            // 
            // BootloaderActionsTxtStatus
            // 
            this.BootloaderActionsTxtStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BootloaderActionsTxtStatus.Location = new System.Drawing.Point(10, 137);
            this.BootloaderActionsTxtStatus.Name = "BootloaderActionsTxtStatus";
            this.BootloaderActionsTxtStatus.Size = new System.Drawing.Size(269, 20);
            this.BootloaderActionsTxtStatus.TabIndex = 4;
            // 
            // BootloaderActionsLblPercent
            // 
            this.BootloaderActionsLblPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BootloaderActionsLblPercent.Location = new System.Drawing.Point(228, 108);
            this.BootloaderActionsLblPercent.Name = "BootloaderActionsLblPercent";
            this.BootloaderActionsLblPercent.Size = new System.Drawing.Size(51, 23);
            this.BootloaderActionsLblPercent.TabIndex = 2;
            this.BootloaderActionsLblPercent.Text = "000%";
            this.BootloaderActionsLblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BootloaderActionsProgBar
            // 
            this.BootloaderActionsProgBar.Location = new System.Drawing.Point(10, 108);
            this.BootloaderActionsProgBar.Name = "BootloaderActionsProgBar";
            this.BootloaderActionsProgBar.Size = new System.Drawing.Size(212, 23);
            this.BootloaderActionsProgBar.TabIndex = 0;
            // 
            // btn_ExecuteFirmware
            // 
            this.btn_ExecuteFirmware.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_ExecuteFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ExecuteFirmware.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ExecuteFirmware.Location = new System.Drawing.Point(10, 417);
            this.btn_ExecuteFirmware.Name = "btn_ExecuteFirmware";
            this.btn_ExecuteFirmware.Size = new System.Drawing.Size(269, 23);
            this.btn_ExecuteFirmware.TabIndex = 64;
            this.btn_ExecuteFirmware.Text = "Execute firmware (Steps: S1, S2, S7)";
            this.btn_ExecuteFirmware.UseVisualStyleBackColor = false;
            this.btn_ExecuteFirmware.Click += new System.EventHandler(this.btn_ExecuteFirmware_Click);
            // 
            // btn_ClearLog
            // 
            this.btn_ClearLog.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_ClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ClearLog.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ClearLog.Location = new System.Drawing.Point(465, 108);
            this.btn_ClearLog.Name = "btn_ClearLog";
            this.btn_ClearLog.Size = new System.Drawing.Size(74, 23);
            this.btn_ClearLog.TabIndex = 65;
            this.btn_ClearLog.Text = "Clear log";
            this.btn_ClearLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ClearLog.UseVisualStyleBackColor = false;
            this.btn_ClearLog.Click += new System.EventHandler(this.btn_ClearLog_Click);
            // 
            // chk_S7
            // 
            this.chk_S7.AutoSize = true;
            this.chk_S7.Checked = true;
            this.chk_S7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_S7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_S7.Location = new System.Drawing.Point(10, 392);
            this.chk_S7.Name = "chk_S7";
            this.chk_S7.Size = new System.Drawing.Size(12, 11);
            this.chk_S7.TabIndex = 67;
            this.chk_S7.UseVisualStyleBackColor = true;
            // 
            // btn_S6_DownloadFirmware
            // 
            this.btn_S6_DownloadFirmware.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_S6_DownloadFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_S6_DownloadFirmware.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_S6_DownloadFirmware.Location = new System.Drawing.Point(25, 342);
            this.btn_S6_DownloadFirmware.Name = "btn_S6_DownloadFirmware";
            this.btn_S6_DownloadFirmware.Size = new System.Drawing.Size(254, 23);
            this.btn_S6_DownloadFirmware.TabIndex = 66;
            this.btn_S6_DownloadFirmware.Text = "Step 6: download, store and verify";
            this.btn_S6_DownloadFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_S6_DownloadFirmware.UseVisualStyleBackColor = false;
            this.btn_S6_DownloadFirmware.Click += new System.EventHandler(this.btn_S6_DownloadFirmware_Click);
            // 
            // txt_DownloadedBinary
            // 
            this.txt_DownloadedBinary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DownloadedBinary.Enabled = false;
            this.txt_DownloadedBinary.Location = new System.Drawing.Point(25, 364);
            this.txt_DownloadedBinary.Name = "txt_DownloadedBinary";
            this.txt_DownloadedBinary.Size = new System.Drawing.Size(254, 20);
            this.txt_DownloadedBinary.TabIndex = 68;
            this.txt_DownloadedBinary.Text = "DownloadedBinary.bin";
            // 
            // btn_SelectBinary
            // 
            this.btn_SelectBinary.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_SelectBinary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SelectBinary.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SelectBinary.Location = new System.Drawing.Point(216, 255);
            this.btn_SelectBinary.Name = "btn_SelectBinary";
            this.btn_SelectBinary.Size = new System.Drawing.Size(63, 23);
            this.btn_SelectBinary.TabIndex = 66;
            this.btn_SelectBinary.Text = "Select";
            this.btn_SelectBinary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_SelectBinary.UseVisualStyleBackColor = false;
            this.btn_SelectBinary.Click += new System.EventHandler(this.btn_SelectBinary_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "binary files(*.bin)|*.bin|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Select binary file";
            // 
            // UC_FlashLoaderStm32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btn_SelectBinary);
            this.Controls.Add(this.txt_DownloadedBinary);
            this.Controls.Add(this.chk_S7);
            this.Controls.Add(this.btn_S6_DownloadFirmware);
            this.Controls.Add(this.btn_ClearLog);
            this.Controls.Add(this.btn_ExecuteFirmware);
            this.Controls.Add(this.chk_S6);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.chk_S5);
            this.Controls.Add(this.BootloaderActionsProgBar);
            this.Controls.Add(this.chk_S4);
            this.Controls.Add(this.BootloaderActionsLblPercent);
            this.Controls.Add(this.chk_S3);
            this.Controls.Add(this.BootloaderActionsTxtStatus);
            this.Controls.Add(this.chk_S2);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.chk_S1);
            this.Controls.Add(this.btn_S1_Init);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_S2_ReadIds);
            this.Controls.Add(this.btn_S7_ExecuteFirmware);
            this.Controls.Add(this.btn_S5_FlashFirmware);
            this.Controls.Add(this.btn_S3_ReadFirmwareFile);
            this.Controls.Add(this.btn_S4_EraseChip);
            this.Controls.Add(this.btn_RunSingleSequence);
            this.Name = "UC_FlashLoaderStm32";
            this.Size = new System.Drawing.Size(544, 445);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cb_PageSize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chk_GlobalErase;
        private System.Windows.Forms.TextBox txt_Address;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox BootloaderActionsTxtStatus;
        private System.Windows.Forms.Label BootloaderActionsLblPercent;
        private System.Windows.Forms.ProgressBar BootloaderActionsProgBar;
        public System.Windows.Forms.Button btn_S1_Init;
        public System.Windows.Forms.Button btn_S2_ReadIds;
        public System.Windows.Forms.Button btn_S3_ReadFirmwareFile;
        private System.Windows.Forms.TextBox txt_FirmwarePath;
        public System.Windows.Forms.Button btn_RunSingleSequence;
        public System.Windows.Forms.TextBox txtLog;
        public System.Windows.Forms.Button btn_S4_EraseChip;
        public System.Windows.Forms.Button btn_S5_FlashFirmware;
        public System.Windows.Forms.Button btn_S7_ExecuteFirmware;
        public System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.CheckBox chk_S6;
        private System.Windows.Forms.CheckBox chk_S5;
        private System.Windows.Forms.CheckBox chk_S4;
        private System.Windows.Forms.CheckBox chk_S3;
        private System.Windows.Forms.CheckBox chk_S2;
        private System.Windows.Forms.CheckBox chk_S1;
        public System.Windows.Forms.Button btn_ExecuteFirmware;
        private System.Windows.Forms.CheckBox chk_DebugMessages;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_SingleByteMode;
        public System.Windows.Forms.Button btn_ClearLog;
        private System.Windows.Forms.TextBox txt_BinSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_S7;
        public System.Windows.Forms.Button btn_S6_DownloadFirmware;
        private System.Windows.Forms.TextBox txt_DownloadedBinary;
        public System.Windows.Forms.Button btn_SelectBinary;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
