namespace SerialTool_STM32Mini
{
    partial class SerialForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialForm));
            this.label_DSR = new System.Windows.Forms.Label();
            this.BTN_RS232_Open = new System.Windows.Forms.Button();
            this.label_CD = new System.Windows.Forms.Label();
            this.label_CTS = new System.Windows.Forms.Label();
            this.btn_rs232_RTS = new System.Windows.Forms.Button();
            this.btn_rs232_DTR = new System.Windows.Forms.Button();
            this.txt_rs232_baud = new System.Windows.Forms.TextBox();
            this.btn_rs232_refresh = new System.Windows.Forms.Button();
            this.CB_RS232_Port = new System.Windows.Forms.ComboBox();
            this.CB_RS232_baud = new System.Windows.Forms.ComboBox();
            this.SP = new System.IO.Ports.SerialPort(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TXTR_Text = new System.Windows.Forms.RichTextBox();
            this.TXTR_Byte = new System.Windows.Forms.RichTextBox();
            this.CHK_RS232_Hexadecimal = new System.Windows.Forms.CheckBox();
            this.num_RS232_Startbyte = new System.Windows.Forms.NumericUpDown();
            this.CHK_RS232_UseStartByte = new System.Windows.Forms.CheckBox();
            this.CHK_RS232_UseEndByte = new System.Windows.Forms.CheckBox();
            this.TXT_Send_S = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.num_RS232_Endbyte = new System.Windows.Forms.NumericUpDown();
            this.CHK_RS232_Sonderzeichen = new System.Windows.Forms.CheckBox();
            this.BTN_RS232_Clear = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.BTN_RS232_Save = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.TP_Terminal = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_rs232_changeBaud = new System.Windows.Forms.Button();
            this.CB_RS232_baudChange = new System.Windows.Forms.ComboBox();
            this.TXT_Send_S3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TXT_Send_S2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CHK_RS232_SkipShowTraffic = new System.Windows.Forms.CheckBox();
            this.txt_generic_Type = new System.Windows.Forms.TextBox();
            this.num_generic_commandNr = new System.Windows.Forms.NumericUpDown();
            this.txt_generic_send = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TP_Direct = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_GPIO = new System.Windows.Forms.TabPage();
            this.btn_GetBoardInformations = new System.Windows.Forms.Button();
            this.chk_ReadGpio = new System.Windows.Forms.CheckBox();
            this.tabPage_ADC = new System.Windows.Forms.TabPage();
            this.btn_Adc_ReadAll = new System.Windows.Forms.Button();
            this.tabPage_SPI = new System.Windows.Forms.TabPage();
            this.tabPage_I2C = new System.Windows.Forms.TabPage();
            this.tabPage_Script = new System.Windows.Forms.TabPage();
            this.TP_Motion = new System.Windows.Forms.TabPage();
            this.TP_RGB_LED = new System.Windows.Forms.TabPage();
            this.TP_I2cSlaves = new System.Windows.Forms.TabPage();
            this.TP_FlashLoader = new System.Windows.Forms.TabPage();
            this.timer_PollSerial = new System.Windows.Forms.Timer(this.components);
            this.uC_PinMap1 = new MiniStm32NordaLor_CoreLibrary.Views.UC_PinMap();
            this.uC_ADC1 = new MiniStm32NordaLor_CoreLibrary.Views.UC_ADC();
            this.uC_SPI1 = new MiniStm32NordaLor_CoreLibrary.Views.UC_SPI();
            this.uC_I2C1 = new MiniStm32NordaLor_CoreLibrary.Views.UC_I2C();
            this.uC_Script1 = new MiniStm32NordaLor_CoreLibrary.Views.UC_Script();
            this.uC_StepperMotion1 = new MiniStm32NordaLor_CoreLibrary.Views_Ext.UC_StepperMotion();
            this.uC_RgbLed1 = new MiniStm32NordaLor_CoreLibrary.Views.UC_RgbLed();
            this.uC_I2C_Slaves1 = new MiniStm32NordaLor_CoreLibrary.Views.UC_GUI();
            this.uC_FlashLoaderStm321 = new FlashLibStm32Uart.UC_FlashLoaderStm32();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_RS232_Startbyte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RS232_Endbyte)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.TP_Terminal.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_generic_commandNr)).BeginInit();
            this.TP_Direct.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_GPIO.SuspendLayout();
            this.tabPage_ADC.SuspendLayout();
            this.tabPage_SPI.SuspendLayout();
            this.tabPage_I2C.SuspendLayout();
            this.tabPage_Script.SuspendLayout();
            this.TP_Motion.SuspendLayout();
            this.TP_RGB_LED.SuspendLayout();
            this.TP_I2cSlaves.SuspendLayout();
            this.TP_FlashLoader.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_DSR
            // 
            this.label_DSR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_DSR.BackColor = System.Drawing.Color.Gainsboro;
            this.label_DSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_DSR.Location = new System.Drawing.Point(705, 505);
            this.label_DSR.Name = "label_DSR";
            this.label_DSR.Size = new System.Drawing.Size(42, 19);
            this.label_DSR.TabIndex = 48;
            this.label_DSR.Text = "DSR";
            this.label_DSR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BTN_RS232_Open
            // 
            this.BTN_RS232_Open.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_RS232_Open.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_RS232_Open.ForeColor = System.Drawing.Color.Black;
            this.BTN_RS232_Open.Location = new System.Drawing.Point(623, 554);
            this.BTN_RS232_Open.Name = "BTN_RS232_Open";
            this.BTN_RS232_Open.Size = new System.Drawing.Size(124, 36);
            this.BTN_RS232_Open.TabIndex = 43;
            this.BTN_RS232_Open.Text = "Open";
            this.BTN_RS232_Open.UseVisualStyleBackColor = true;
            this.BTN_RS232_Open.Click += new System.EventHandler(this.BTN_RS232_Open_Click);
            // 
            // label_CD
            // 
            this.label_CD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CD.BackColor = System.Drawing.Color.Gainsboro;
            this.label_CD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_CD.Location = new System.Drawing.Point(623, 505);
            this.label_CD.Name = "label_CD";
            this.label_CD.Size = new System.Drawing.Size(30, 19);
            this.label_CD.TabIndex = 47;
            this.label_CD.Text = "CD";
            this.label_CD.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_CTS
            // 
            this.label_CTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CTS.BackColor = System.Drawing.Color.Gainsboro;
            this.label_CTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_CTS.Location = new System.Drawing.Point(659, 505);
            this.label_CTS.Name = "label_CTS";
            this.label_CTS.Size = new System.Drawing.Size(40, 19);
            this.label_CTS.TabIndex = 46;
            this.label_CTS.Text = "CTS";
            this.label_CTS.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btn_rs232_RTS
            // 
            this.btn_rs232_RTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_rs232_RTS.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_rs232_RTS.Location = new System.Drawing.Point(623, 525);
            this.btn_rs232_RTS.Name = "btn_rs232_RTS";
            this.btn_rs232_RTS.Size = new System.Drawing.Size(54, 23);
            this.btn_rs232_RTS.TabIndex = 44;
            this.btn_rs232_RTS.Text = "RTS";
            this.btn_rs232_RTS.UseVisualStyleBackColor = false;
            this.btn_rs232_RTS.Click += new System.EventHandler(this.btn_rs232_RTS_Click);
            // 
            // btn_rs232_DTR
            // 
            this.btn_rs232_DTR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_rs232_DTR.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_rs232_DTR.Location = new System.Drawing.Point(681, 525);
            this.btn_rs232_DTR.Name = "btn_rs232_DTR";
            this.btn_rs232_DTR.Size = new System.Drawing.Size(66, 23);
            this.btn_rs232_DTR.TabIndex = 45;
            this.btn_rs232_DTR.Text = "DTR";
            this.btn_rs232_DTR.UseVisualStyleBackColor = false;
            this.btn_rs232_DTR.Click += new System.EventHandler(this.btn_rs232_DTR_Click);
            // 
            // txt_rs232_baud
            // 
            this.txt_rs232_baud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_rs232_baud.Location = new System.Drawing.Point(623, 622);
            this.txt_rs232_baud.Name = "txt_rs232_baud";
            this.txt_rs232_baud.Size = new System.Drawing.Size(124, 20);
            this.txt_rs232_baud.TabIndex = 54;
            // 
            // btn_rs232_refresh
            // 
            this.btn_rs232_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_rs232_refresh.Location = new System.Drawing.Point(527, 594);
            this.btn_rs232_refresh.Name = "btn_rs232_refresh";
            this.btn_rs232_refresh.Size = new System.Drawing.Size(90, 23);
            this.btn_rs232_refresh.TabIndex = 53;
            this.btn_rs232_refresh.Text = "Refresh Ports";
            this.btn_rs232_refresh.UseVisualStyleBackColor = true;
            this.btn_rs232_refresh.Click += new System.EventHandler(this.btn_rs232_refresh_Click);
            // 
            // CB_RS232_Port
            // 
            this.CB_RS232_Port.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_RS232_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RS232_Port.FormattingEnabled = true;
            this.CB_RS232_Port.Location = new System.Drawing.Point(623, 596);
            this.CB_RS232_Port.Name = "CB_RS232_Port";
            this.CB_RS232_Port.Size = new System.Drawing.Size(124, 21);
            this.CB_RS232_Port.TabIndex = 51;
            // 
            // CB_RS232_baud
            // 
            this.CB_RS232_baud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_RS232_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RS232_baud.FormattingEnabled = true;
            this.CB_RS232_baud.Items.AddRange(new object[] {
            "4500000",
            "2250000",
            "921600",
            "230400",
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "4800",
            "2400"});
            this.CB_RS232_baud.Location = new System.Drawing.Point(527, 621);
            this.CB_RS232_baud.Name = "CB_RS232_baud";
            this.CB_RS232_baud.Size = new System.Drawing.Size(90, 21);
            this.CB_RS232_baud.TabIndex = 52;
            this.CB_RS232_baud.SelectedIndexChanged += new System.EventHandler(this.CB_RS232_baud_SelectedIndexChanged);
            // 
            // SP
            // 
            this.SP.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.SP_ErrorReceived);
            this.SP.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(this.SP_PinChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.Color.RoyalBlue;
            this.splitContainer1.Location = new System.Drawing.Point(4, 32);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TXTR_Text);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel2.Controls.Add(this.TXTR_Byte);
            this.splitContainer1.Panel2.Controls.Add(this.CHK_RS232_Hexadecimal);
            this.splitContainer1.Size = new System.Drawing.Size(747, 461);
            this.splitContainer1.SplitterDistance = 492;
            this.splitContainer1.TabIndex = 55;
            // 
            // TXTR_Text
            // 
            this.TXTR_Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTR_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TXTR_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTR_Text.Location = new System.Drawing.Point(0, 0);
            this.TXTR_Text.Name = "TXTR_Text";
            this.TXTR_Text.Size = new System.Drawing.Size(492, 461);
            this.TXTR_Text.TabIndex = 3;
            this.TXTR_Text.Text = "";
            // 
            // TXTR_Byte
            // 
            this.TXTR_Byte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXTR_Byte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTR_Byte.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTR_Byte.Location = new System.Drawing.Point(0, 32);
            this.TXTR_Byte.Name = "TXTR_Byte";
            this.TXTR_Byte.Size = new System.Drawing.Size(251, 429);
            this.TXTR_Byte.TabIndex = 51;
            this.TXTR_Byte.Text = "";
            // 
            // CHK_RS232_Hexadecimal
            // 
            this.CHK_RS232_Hexadecimal.Location = new System.Drawing.Point(175, 6);
            this.CHK_RS232_Hexadecimal.Name = "CHK_RS232_Hexadecimal";
            this.CHK_RS232_Hexadecimal.Size = new System.Drawing.Size(72, 20);
            this.CHK_RS232_Hexadecimal.TabIndex = 65;
            this.CHK_RS232_Hexadecimal.Text = "Get Hex";
            this.CHK_RS232_Hexadecimal.UseVisualStyleBackColor = true;
            // 
            // num_RS232_Startbyte
            // 
            this.num_RS232_Startbyte.Location = new System.Drawing.Point(79, 7);
            this.num_RS232_Startbyte.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_RS232_Startbyte.Name = "num_RS232_Startbyte";
            this.num_RS232_Startbyte.Size = new System.Drawing.Size(59, 20);
            this.num_RS232_Startbyte.TabIndex = 62;
            this.num_RS232_Startbyte.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // CHK_RS232_UseStartByte
            // 
            this.CHK_RS232_UseStartByte.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_RS232_UseStartByte.Location = new System.Drawing.Point(5, 8);
            this.CHK_RS232_UseStartByte.Name = "CHK_RS232_UseStartByte";
            this.CHK_RS232_UseStartByte.Size = new System.Drawing.Size(68, 19);
            this.CHK_RS232_UseStartByte.TabIndex = 60;
            this.CHK_RS232_UseStartByte.Text = "Startbyte:";
            this.CHK_RS232_UseStartByte.UseVisualStyleBackColor = true;
            // 
            // CHK_RS232_UseEndByte
            // 
            this.CHK_RS232_UseEndByte.Checked = true;
            this.CHK_RS232_UseEndByte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHK_RS232_UseEndByte.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CHK_RS232_UseEndByte.Location = new System.Drawing.Point(144, 8);
            this.CHK_RS232_UseEndByte.Name = "CHK_RS232_UseEndByte";
            this.CHK_RS232_UseEndByte.Size = new System.Drawing.Size(68, 19);
            this.CHK_RS232_UseEndByte.TabIndex = 61;
            this.CHK_RS232_UseEndByte.Text = "EndByte:";
            this.CHK_RS232_UseEndByte.UseVisualStyleBackColor = true;
            // 
            // TXT_Send_S
            // 
            this.TXT_Send_S.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_Send_S.Location = new System.Drawing.Point(54, 524);
            this.TXT_Send_S.Name = "TXT_Send_S";
            this.TXT_Send_S.Size = new System.Drawing.Size(260, 20);
            this.TXT_Send_S.TabIndex = 56;
            this.TXT_Send_S.Text = "#X29|1,";
            this.TXT_Send_S.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_Send_S_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Location = new System.Drawing.Point(3, 527);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 57;
            this.label4.Text = "Text 1:";
            // 
            // num_RS232_Endbyte
            // 
            this.num_RS232_Endbyte.Location = new System.Drawing.Point(218, 8);
            this.num_RS232_Endbyte.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_RS232_Endbyte.Name = "num_RS232_Endbyte";
            this.num_RS232_Endbyte.Size = new System.Drawing.Size(59, 20);
            this.num_RS232_Endbyte.TabIndex = 64;
            this.num_RS232_Endbyte.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // CHK_RS232_Sonderzeichen
            // 
            this.CHK_RS232_Sonderzeichen.Location = new System.Drawing.Point(283, 6);
            this.CHK_RS232_Sonderzeichen.Name = "CHK_RS232_Sonderzeichen";
            this.CHK_RS232_Sonderzeichen.Size = new System.Drawing.Size(197, 20);
            this.CHK_RS232_Sonderzeichen.TabIndex = 66;
            this.CHK_RS232_Sonderzeichen.Text = "show special chars like NULL";
            this.CHK_RS232_Sonderzeichen.UseVisualStyleBackColor = true;
            // 
            // BTN_RS232_Clear
            // 
            this.BTN_RS232_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_RS232_Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_RS232_Clear.ForeColor = System.Drawing.Color.Red;
            this.BTN_RS232_Clear.Location = new System.Drawing.Point(131, 499);
            this.BTN_RS232_Clear.Name = "BTN_RS232_Clear";
            this.BTN_RS232_Clear.Size = new System.Drawing.Size(141, 23);
            this.BTN_RS232_Clear.TabIndex = 69;
            this.BTN_RS232_Clear.Text = "Clear";
            this.BTN_RS232_Clear.UseVisualStyleBackColor = true;
            this.BTN_RS232_Clear.Click += new System.EventHandler(this.BTN_RS232_Clear_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.Location = new System.Drawing.Point(3, 504);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 18);
            this.label10.TabIndex = 68;
            this.label10.Text = "Textbox:";
            // 
            // BTN_RS232_Save
            // 
            this.BTN_RS232_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_RS232_Save.Location = new System.Drawing.Point(53, 499);
            this.BTN_RS232_Save.Name = "BTN_RS232_Save";
            this.BTN_RS232_Save.Size = new System.Drawing.Size(72, 23);
            this.BTN_RS232_Save.TabIndex = 67;
            this.BTN_RS232_Save.Text = "Save";
            this.BTN_RS232_Save.UseVisualStyleBackColor = true;
            this.BTN_RS232_Save.Click += new System.EventHandler(this.BTN_RS232_Save_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.TP_Terminal);
            this.tabControlMain.Controls.Add(this.TP_Direct);
            this.tabControlMain.Controls.Add(this.TP_Motion);
            this.tabControlMain.Controls.Add(this.TP_RGB_LED);
            this.tabControlMain.Controls.Add(this.TP_I2cSlaves);
            this.tabControlMain.Controls.Add(this.TP_FlashLoader);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(765, 676);
            this.tabControlMain.TabIndex = 70;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // TP_Terminal
            // 
            this.TP_Terminal.Controls.Add(this.groupBox1);
            this.TP_Terminal.Controls.Add(this.TXT_Send_S3);
            this.TP_Terminal.Controls.Add(this.label2);
            this.TP_Terminal.Controls.Add(this.TXT_Send_S2);
            this.TP_Terminal.Controls.Add(this.label1);
            this.TP_Terminal.Controls.Add(this.CHK_RS232_SkipShowTraffic);
            this.TP_Terminal.Controls.Add(this.txt_generic_Type);
            this.TP_Terminal.Controls.Add(this.num_generic_commandNr);
            this.TP_Terminal.Controls.Add(this.txt_generic_send);
            this.TP_Terminal.Controls.Add(this.label5);
            this.TP_Terminal.Controls.Add(this.splitContainer1);
            this.TP_Terminal.Controls.Add(this.BTN_RS232_Clear);
            this.TP_Terminal.Controls.Add(this.btn_rs232_DTR);
            this.TP_Terminal.Controls.Add(this.btn_rs232_RTS);
            this.TP_Terminal.Controls.Add(this.BTN_RS232_Save);
            this.TP_Terminal.Controls.Add(this.label_CTS);
            this.TP_Terminal.Controls.Add(this.CHK_RS232_Sonderzeichen);
            this.TP_Terminal.Controls.Add(this.label_CD);
            this.TP_Terminal.Controls.Add(this.BTN_RS232_Open);
            this.TP_Terminal.Controls.Add(this.num_RS232_Endbyte);
            this.TP_Terminal.Controls.Add(this.label_DSR);
            this.TP_Terminal.Controls.Add(this.num_RS232_Startbyte);
            this.TP_Terminal.Controls.Add(this.CB_RS232_baud);
            this.TP_Terminal.Controls.Add(this.CHK_RS232_UseStartByte);
            this.TP_Terminal.Controls.Add(this.CB_RS232_Port);
            this.TP_Terminal.Controls.Add(this.CHK_RS232_UseEndByte);
            this.TP_Terminal.Controls.Add(this.btn_rs232_refresh);
            this.TP_Terminal.Controls.Add(this.txt_rs232_baud);
            this.TP_Terminal.Controls.Add(this.TXT_Send_S);
            this.TP_Terminal.Controls.Add(this.label4);
            this.TP_Terminal.Controls.Add(this.label10);
            this.TP_Terminal.Location = new System.Drawing.Point(4, 22);
            this.TP_Terminal.Name = "TP_Terminal";
            this.TP_Terminal.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Terminal.Size = new System.Drawing.Size(757, 650);
            this.TP_Terminal.TabIndex = 0;
            this.TP_Terminal.Text = "Terminal";
            this.TP_Terminal.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn_rs232_changeBaud);
            this.groupBox1.Controls.Add(this.CB_RS232_baudChange);
            this.groupBox1.Location = new System.Drawing.Point(500, 499);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(117, 89);
            this.groupBox1.TabIndex = 79;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ChangeBaud";
            // 
            // btn_rs232_changeBaud
            // 
            this.btn_rs232_changeBaud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_rs232_changeBaud.Location = new System.Drawing.Point(6, 47);
            this.btn_rs232_changeBaud.Name = "btn_rs232_changeBaud";
            this.btn_rs232_changeBaud.Size = new System.Drawing.Size(105, 23);
            this.btn_rs232_changeBaud.TabIndex = 54;
            this.btn_rs232_changeBaud.Text = "Change Baud";
            this.btn_rs232_changeBaud.UseVisualStyleBackColor = true;
            this.btn_rs232_changeBaud.Click += new System.EventHandler(this.btn_rs232_changeBaud_Click);
            // 
            // CB_RS232_baudChange
            // 
            this.CB_RS232_baudChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_RS232_baudChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RS232_baudChange.FormattingEnabled = true;
            this.CB_RS232_baudChange.Items.AddRange(new object[] {
            "4500000",
            "2250000",
            "921600",
            "230400",
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "4800",
            "2400"});
            this.CB_RS232_baudChange.Location = new System.Drawing.Point(6, 19);
            this.CB_RS232_baudChange.Name = "CB_RS232_baudChange";
            this.CB_RS232_baudChange.Size = new System.Drawing.Size(105, 21);
            this.CB_RS232_baudChange.TabIndex = 52;
            // 
            // TXT_Send_S3
            // 
            this.TXT_Send_S3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_Send_S3.Location = new System.Drawing.Point(54, 562);
            this.TXT_Send_S3.Name = "TXT_Send_S3";
            this.TXT_Send_S3.Size = new System.Drawing.Size(260, 20);
            this.TXT_Send_S3.TabIndex = 77;
            this.TXT_Send_S3.Text = "#X29|1,";
            this.TXT_Send_S3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_Send_S3_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Location = new System.Drawing.Point(3, 565);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 78;
            this.label2.Text = "Text 3:";
            // 
            // TXT_Send_S2
            // 
            this.TXT_Send_S2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TXT_Send_S2.Location = new System.Drawing.Point(54, 543);
            this.TXT_Send_S2.Name = "TXT_Send_S2";
            this.TXT_Send_S2.Size = new System.Drawing.Size(260, 20);
            this.TXT_Send_S2.TabIndex = 75;
            this.TXT_Send_S2.Text = "#X29|1,";
            this.TXT_Send_S2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_Send_S2_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Location = new System.Drawing.Point(3, 546);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 17);
            this.label1.TabIndex = 76;
            this.label1.Text = "Text 2:";
            // 
            // CHK_RS232_SkipShowTraffic
            // 
            this.CHK_RS232_SkipShowTraffic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_RS232_SkipShowTraffic.ForeColor = System.Drawing.Color.Red;
            this.CHK_RS232_SkipShowTraffic.Location = new System.Drawing.Point(648, 6);
            this.CHK_RS232_SkipShowTraffic.Name = "CHK_RS232_SkipShowTraffic";
            this.CHK_RS232_SkipShowTraffic.Size = new System.Drawing.Size(103, 20);
            this.CHK_RS232_SkipShowTraffic.TabIndex = 74;
            this.CHK_RS232_SkipShowTraffic.Text = "Skip log traffic";
            this.CHK_RS232_SkipShowTraffic.UseVisualStyleBackColor = true;
            // 
            // txt_generic_Type
            // 
            this.txt_generic_Type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_generic_Type.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_generic_Type.Location = new System.Drawing.Point(4, 619);
            this.txt_generic_Type.Name = "txt_generic_Type";
            this.txt_generic_Type.Size = new System.Drawing.Size(20, 20);
            this.txt_generic_Type.TabIndex = 73;
            this.txt_generic_Type.Text = "G";
            // 
            // num_generic_commandNr
            // 
            this.num_generic_commandNr.Location = new System.Drawing.Point(28, 620);
            this.num_generic_commandNr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_generic_commandNr.Name = "num_generic_commandNr";
            this.num_generic_commandNr.Size = new System.Drawing.Size(45, 20);
            this.num_generic_commandNr.TabIndex = 72;
            this.num_generic_commandNr.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // txt_generic_send
            // 
            this.txt_generic_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_generic_send.Location = new System.Drawing.Point(75, 620);
            this.txt_generic_send.Name = "txt_generic_send";
            this.txt_generic_send.Size = new System.Drawing.Size(239, 20);
            this.txt_generic_send.TabIndex = 70;
            this.txt_generic_send.Text = "65,50,";
            this.txt_generic_send.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_generic_send_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.Location = new System.Drawing.Point(3, 596);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(325, 21);
            this.label5.TabIndex = 71;
            this.label5.Text = "Generic command: (number = CMD, length calculated by value)";
            // 
            // TP_Direct
            // 
            this.TP_Direct.Controls.Add(this.tabControl2);
            this.TP_Direct.Location = new System.Drawing.Point(4, 22);
            this.TP_Direct.Name = "TP_Direct";
            this.TP_Direct.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Direct.Size = new System.Drawing.Size(757, 650);
            this.TP_Direct.TabIndex = 1;
            this.TP_Direct.Text = "Direct";
            this.TP_Direct.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_GPIO);
            this.tabControl2.Controls.Add(this.tabPage_ADC);
            this.tabControl2.Controls.Add(this.tabPage_SPI);
            this.tabControl2.Controls.Add(this.tabPage_I2C);
            this.tabControl2.Controls.Add(this.tabPage_Script);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(751, 644);
            this.tabControl2.TabIndex = 86;
            // 
            // tabPage_GPIO
            // 
            this.tabPage_GPIO.Controls.Add(this.btn_GetBoardInformations);
            this.tabPage_GPIO.Controls.Add(this.uC_PinMap1);
            this.tabPage_GPIO.Controls.Add(this.chk_ReadGpio);
            this.tabPage_GPIO.Location = new System.Drawing.Point(4, 22);
            this.tabPage_GPIO.Name = "tabPage_GPIO";
            this.tabPage_GPIO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_GPIO.Size = new System.Drawing.Size(743, 618);
            this.tabPage_GPIO.TabIndex = 0;
            this.tabPage_GPIO.Text = "GPIO_Version_PinRemap";
            this.tabPage_GPIO.UseVisualStyleBackColor = true;
            // 
            // btn_GetBoardInformations
            // 
            this.btn_GetBoardInformations.Location = new System.Drawing.Point(3, 3);
            this.btn_GetBoardInformations.Name = "btn_GetBoardInformations";
            this.btn_GetBoardInformations.Size = new System.Drawing.Size(153, 28);
            this.btn_GetBoardInformations.TabIndex = 83;
            this.btn_GetBoardInformations.Text = "Read all board Informations";
            this.btn_GetBoardInformations.UseVisualStyleBackColor = true;
            this.btn_GetBoardInformations.Click += new System.EventHandler(this.btn_GetBoardInformations_Click);
            // 
            // chk_ReadGpio
            // 
            this.chk_ReadGpio.AutoSize = true;
            this.chk_ReadGpio.Checked = true;
            this.chk_ReadGpio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ReadGpio.Location = new System.Drawing.Point(162, 10);
            this.chk_ReadGpio.Name = "chk_ReadGpio";
            this.chk_ReadGpio.Size = new System.Drawing.Size(141, 17);
            this.chk_ReadGpio.TabIndex = 85;
            this.chk_ReadGpio.Text = "read GPIO Configuration";
            this.chk_ReadGpio.UseVisualStyleBackColor = true;
            // 
            // tabPage_ADC
            // 
            this.tabPage_ADC.Controls.Add(this.uC_ADC1);
            this.tabPage_ADC.Controls.Add(this.btn_Adc_ReadAll);
            this.tabPage_ADC.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ADC.Name = "tabPage_ADC";
            this.tabPage_ADC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ADC.Size = new System.Drawing.Size(743, 618);
            this.tabPage_ADC.TabIndex = 1;
            this.tabPage_ADC.Text = "ADC";
            this.tabPage_ADC.UseVisualStyleBackColor = true;
            // 
            // btn_Adc_ReadAll
            // 
            this.btn_Adc_ReadAll.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Adc_ReadAll.Location = new System.Drawing.Point(6, 6);
            this.btn_Adc_ReadAll.Name = "btn_Adc_ReadAll";
            this.btn_Adc_ReadAll.Size = new System.Drawing.Size(60, 32);
            this.btn_Adc_ReadAll.TabIndex = 80;
            this.btn_Adc_ReadAll.Text = "Read";
            this.btn_Adc_ReadAll.UseVisualStyleBackColor = false;
            this.btn_Adc_ReadAll.Click += new System.EventHandler(this.btn_Adc_ReadAll_Click);
            // 
            // tabPage_SPI
            // 
            this.tabPage_SPI.Controls.Add(this.uC_SPI1);
            this.tabPage_SPI.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SPI.Name = "tabPage_SPI";
            this.tabPage_SPI.Size = new System.Drawing.Size(743, 618);
            this.tabPage_SPI.TabIndex = 2;
            this.tabPage_SPI.Text = "SPI";
            this.tabPage_SPI.UseVisualStyleBackColor = true;
            // 
            // tabPage_I2C
            // 
            this.tabPage_I2C.Controls.Add(this.uC_I2C1);
            this.tabPage_I2C.Location = new System.Drawing.Point(4, 22);
            this.tabPage_I2C.Name = "tabPage_I2C";
            this.tabPage_I2C.Size = new System.Drawing.Size(743, 618);
            this.tabPage_I2C.TabIndex = 3;
            this.tabPage_I2C.Text = "I2C";
            this.tabPage_I2C.UseVisualStyleBackColor = true;
            // 
            // tabPage_Script
            // 
            this.tabPage_Script.Controls.Add(this.uC_Script1);
            this.tabPage_Script.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Script.Name = "tabPage_Script";
            this.tabPage_Script.Size = new System.Drawing.Size(743, 618);
            this.tabPage_Script.TabIndex = 4;
            this.tabPage_Script.Text = "Script";
            this.tabPage_Script.UseVisualStyleBackColor = true;
            // 
            // TP_Motion
            // 
            this.TP_Motion.Controls.Add(this.uC_StepperMotion1);
            this.TP_Motion.Location = new System.Drawing.Point(4, 22);
            this.TP_Motion.Name = "TP_Motion";
            this.TP_Motion.Size = new System.Drawing.Size(757, 650);
            this.TP_Motion.TabIndex = 2;
            this.TP_Motion.Text = "[Ext] Motion";
            this.TP_Motion.UseVisualStyleBackColor = true;
            // 
            // TP_RGB_LED
            // 
            this.TP_RGB_LED.Controls.Add(this.uC_RgbLed1);
            this.TP_RGB_LED.Location = new System.Drawing.Point(4, 22);
            this.TP_RGB_LED.Name = "TP_RGB_LED";
            this.TP_RGB_LED.Size = new System.Drawing.Size(757, 650);
            this.TP_RGB_LED.TabIndex = 3;
            this.TP_RGB_LED.Text = "[Ext] RGB-LED";
            this.TP_RGB_LED.UseVisualStyleBackColor = true;
            // 
            // TP_I2cSlaves
            // 
            this.TP_I2cSlaves.Controls.Add(this.uC_I2C_Slaves1);
            this.TP_I2cSlaves.Location = new System.Drawing.Point(4, 22);
            this.TP_I2cSlaves.Name = "TP_I2cSlaves";
            this.TP_I2cSlaves.Size = new System.Drawing.Size(757, 650);
            this.TP_I2cSlaves.TabIndex = 5;
            this.TP_I2cSlaves.Text = "[Ext] I2C Slaves";
            this.TP_I2cSlaves.UseVisualStyleBackColor = true;
            // 
            // TP_FlashLoader
            // 
            this.TP_FlashLoader.Controls.Add(this.uC_FlashLoaderStm321);
            this.TP_FlashLoader.Location = new System.Drawing.Point(4, 22);
            this.TP_FlashLoader.Name = "TP_FlashLoader";
            this.TP_FlashLoader.Size = new System.Drawing.Size(757, 650);
            this.TP_FlashLoader.TabIndex = 4;
            this.TP_FlashLoader.Text = "FlashLoader";
            this.TP_FlashLoader.UseVisualStyleBackColor = true;
            // 
            // timer_PollSerial
            // 
            this.timer_PollSerial.Enabled = true;
            this.timer_PollSerial.Interval = 50;
            this.timer_PollSerial.Tick += new System.EventHandler(this.timer_PollSerial_Tick);
            // 
            // uC_PinMap1
            // 
            this.uC_PinMap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_PinMap1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_PinMap1.Location = new System.Drawing.Point(2, 33);
            this.uC_PinMap1.Name = "uC_PinMap1";
            this.uC_PinMap1.Size = new System.Drawing.Size(740, 583);
            this.uC_PinMap1.TabIndex = 84;
            // 
            // uC_ADC1
            // 
            this.uC_ADC1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_ADC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_ADC1.Location = new System.Drawing.Point(3, 44);
            this.uC_ADC1.Name = "uC_ADC1";
            this.uC_ADC1.Size = new System.Drawing.Size(737, 571);
            this.uC_ADC1.TabIndex = 81;
            // 
            // uC_SPI1
            // 
            this.uC_SPI1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_SPI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_SPI1.Location = new System.Drawing.Point(0, 0);
            this.uC_SPI1.Name = "uC_SPI1";
            this.uC_SPI1.Size = new System.Drawing.Size(743, 618);
            this.uC_SPI1.TabIndex = 0;
            // 
            // uC_I2C1
            // 
            this.uC_I2C1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_I2C1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_I2C1.Location = new System.Drawing.Point(0, 0);
            this.uC_I2C1.Name = "uC_I2C1";
            this.uC_I2C1.Size = new System.Drawing.Size(743, 618);
            this.uC_I2C1.TabIndex = 0;
            // 
            // uC_Script1
            // 
            this.uC_Script1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Script1.Location = new System.Drawing.Point(0, 0);
            this.uC_Script1.Name = "uC_Script1";
            this.uC_Script1.Size = new System.Drawing.Size(743, 618);
            this.uC_Script1.TabIndex = 0;
            // 
            // uC_StepperMotion1
            // 
            this.uC_StepperMotion1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_StepperMotion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_StepperMotion1.Location = new System.Drawing.Point(0, 0);
            this.uC_StepperMotion1.Name = "uC_StepperMotion1";
            this.uC_StepperMotion1.Size = new System.Drawing.Size(757, 650);
            this.uC_StepperMotion1.TabIndex = 0;
            // 
            // uC_RgbLed1
            // 
            this.uC_RgbLed1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_RgbLed1.Location = new System.Drawing.Point(3, 3);
            this.uC_RgbLed1.Name = "uC_RgbLed1";
            this.uC_RgbLed1.Size = new System.Drawing.Size(659, 357);
            this.uC_RgbLed1.TabIndex = 1;
            // 
            // uC_I2C_Slaves1
            // 
            this.uC_I2C_Slaves1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_I2C_Slaves1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_I2C_Slaves1.Location = new System.Drawing.Point(0, 0);
            this.uC_I2C_Slaves1.Name = "uC_I2C_Slaves1";
            this.uC_I2C_Slaves1.Size = new System.Drawing.Size(757, 650);
            this.uC_I2C_Slaves1.TabIndex = 0;
            // 
            // uC_FlashLoaderStm321
            // 
            this.uC_FlashLoaderStm321.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_FlashLoaderStm321.Location = new System.Drawing.Point(3, 3);
            this.uC_FlashLoaderStm321.Name = "uC_FlashLoaderStm321";
            this.uC_FlashLoaderStm321.Size = new System.Drawing.Size(737, 446);
            this.uC_FlashLoaderStm321.TabIndex = 0;
            // 
            // SerialForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 676);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SerialForm";
            this.Text = "Serial Tools STM32F103 48pin Board by nordalor.de";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerialForm_FormClosing);
            this.Shown += new System.EventHandler(this.SerialForm_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_RS232_Startbyte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RS232_Endbyte)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.TP_Terminal.ResumeLayout(false);
            this.TP_Terminal.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_generic_commandNr)).EndInit();
            this.TP_Direct.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage_GPIO.ResumeLayout(false);
            this.tabPage_GPIO.PerformLayout();
            this.tabPage_ADC.ResumeLayout(false);
            this.tabPage_SPI.ResumeLayout(false);
            this.tabPage_I2C.ResumeLayout(false);
            this.tabPage_Script.ResumeLayout(false);
            this.TP_Motion.ResumeLayout(false);
            this.TP_RGB_LED.ResumeLayout(false);
            this.TP_I2cSlaves.ResumeLayout(false);
            this.TP_FlashLoader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_DSR;
        private System.Windows.Forms.Button BTN_RS232_Open;
        private System.Windows.Forms.Label label_CD;
        private System.Windows.Forms.Label label_CTS;
        private System.Windows.Forms.Button btn_rs232_RTS;
        private System.Windows.Forms.Button btn_rs232_DTR;
        private System.Windows.Forms.TextBox txt_rs232_baud;
        private System.Windows.Forms.Button btn_rs232_refresh;
        private System.Windows.Forms.ComboBox CB_RS232_Port;
        private System.Windows.Forms.ComboBox CB_RS232_baud;
        private System.IO.Ports.SerialPort SP;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RichTextBox TXTR_Text;
        private System.Windows.Forms.RichTextBox TXTR_Byte;
        private System.Windows.Forms.NumericUpDown num_RS232_Startbyte;
        private System.Windows.Forms.CheckBox CHK_RS232_UseStartByte;
        private System.Windows.Forms.CheckBox CHK_RS232_UseEndByte;
        private System.Windows.Forms.TextBox TXT_Send_S;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_RS232_Endbyte;
        private System.Windows.Forms.CheckBox CHK_RS232_Hexadecimal;
        private System.Windows.Forms.CheckBox CHK_RS232_Sonderzeichen;
        private System.Windows.Forms.Button BTN_RS232_Clear;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button BTN_RS232_Save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage TP_Terminal;
        private System.Windows.Forms.TabPage TP_Direct;
        private System.Windows.Forms.Button btn_GetBoardInformations;
        private System.Windows.Forms.Button btn_Adc_ReadAll;
        private System.Windows.Forms.TabPage TP_Motion;
        private System.Windows.Forms.TabPage TP_RGB_LED;
        private System.Windows.Forms.CheckBox chk_ReadGpio;
        private MiniStm32NordaLor_CoreLibrary.Views.UC_PinMap uC_PinMap1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage_GPIO;
        private System.Windows.Forms.TabPage tabPage_ADC;
        private MiniStm32NordaLor_CoreLibrary.Views.UC_ADC uC_ADC1;
        private System.Windows.Forms.TabPage TP_FlashLoader;
        private FlashLibStm32Uart.UC_FlashLoaderStm32 uC_FlashLoaderStm321;
        private System.Windows.Forms.TabPage tabPage_SPI;
        private MiniStm32NordaLor_CoreLibrary.Views.UC_SPI uC_SPI1;
        private System.Windows.Forms.NumericUpDown num_generic_commandNr;
        private System.Windows.Forms.TextBox txt_generic_send;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_generic_Type;
        private MiniStm32NordaLor_CoreLibrary.Views.UC_RgbLed uC_RgbLed1;
        private System.Windows.Forms.TabPage tabPage_I2C;
        private System.Windows.Forms.TabPage tabPage_Script;
        private MiniStm32NordaLor_CoreLibrary.Views.UC_Script uC_Script1;
        private MiniStm32NordaLor_CoreLibrary.Views.UC_I2C uC_I2C1;
        private System.Windows.Forms.TabPage TP_I2cSlaves;
        private MiniStm32NordaLor_CoreLibrary.Views.UC_GUI uC_I2C_Slaves1;
        private MiniStm32NordaLor_CoreLibrary.Views_Ext.UC_StepperMotion uC_StepperMotion1;
        private System.Windows.Forms.Timer timer_PollSerial;
        private System.Windows.Forms.CheckBox CHK_RS232_SkipShowTraffic;
        private System.Windows.Forms.TextBox TXT_Send_S3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TXT_Send_S2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_rs232_changeBaud;
        private System.Windows.Forms.ComboBox CB_RS232_baudChange;
    }
}
