namespace MiniStm32NordaLor_CoreLibrary.Views
{
    partial class UC_SPI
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl_SPI = new System.Windows.Forms.TabControl();
            this.TP_SPI_Manual = new System.Windows.Forms.TabPage();
            this.groupBox_CsSetup = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_Cs_WriteSetup = new System.Windows.Forms.Button();
            this.num_Cs_UsedPins = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_CsPin_7 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_CsPin_6 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_CsPin_5 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_CsPin_4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_CsPin_3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_CsPin_2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_CsPin_1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_CsPin_0 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_log_FilterSingleZero = new System.Windows.Forms.CheckBox();
            this.btn_log_clear = new System.Windows.Forms.Button();
            this.chk_spi_manualLogAll = new System.Windows.Forms.CheckBox();
            this.groupBox_SpiDebug = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_hid_Spi1TxArray32 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_hid_Spi1TxArray16 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_hid_Spi1TxArray8 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cb_hid_Spi_Mode = new System.Windows.Forms.ComboBox();
            this.cb_hid_Spi_Port = new System.Windows.Forms.ComboBox();
            this.btn_hid_Spi1_off = new System.Windows.Forms.Button();
            this.btn_hid_Spi1_ConfWrite = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.chk_hid_Spi1_ConfWait = new System.Windows.Forms.CheckBox();
            this.txt_hid_Spi1_ConfWaitTeiler = new System.Windows.Forms.TextBox();
            this.txt_hid_Spi1_ConfWait = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.txt_hid_Spi1_ConfSpeed = new System.Windows.Forms.TextBox();
            this.cb_hid_Spi1_ConfSpeed = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.rad_hid_Spi1_ConfBits16 = new System.Windows.Forms.RadioButton();
            this.rad_hid_Spi1_ConfBits8 = new System.Windows.Forms.RadioButton();
            this.txt_hid_Spi1Rx = new System.Windows.Forms.TextBox();
            this.TP_SPI_Loop = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chk_loop_sendOnce3 = new System.Windows.Forms.CheckBox();
            this.chk_loop_sendOnce2 = new System.Windows.Forms.CheckBox();
            this.chk_loop_sendOnce1 = new System.Windows.Forms.CheckBox();
            this.txt_loop_SendOnce3 = new System.Windows.Forms.TextBox();
            this.txt_loop_SendOnce2 = new System.Windows.Forms.TextBox();
            this.txt_loop_SendOnce1 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rad_loop_RxFilter_Contains = new System.Windows.Forms.RadioButton();
            this.rad_loop_RxFilter_ShowAll = new System.Windows.Forms.RadioButton();
            this.rad_loop_RxFilter_Lastchanged = new System.Windows.Forms.RadioButton();
            this.txt_loop_RxFilter_Contains = new System.Windows.Forms.TextBox();
            this.btn_loop_ClearLog = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.num_loop_TimerMs = new System.Windows.Forms.NumericUpDown();
            this.btn_loop_Start = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rad_loop_8bit = new System.Windows.Forms.RadioButton();
            this.rad_loop_32bit = new System.Windows.Forms.RadioButton();
            this.rad_loop_16bit = new System.Windows.Forms.RadioButton();
            this.btn_loop_stop = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_loop_blocks = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_loop_send5 = new System.Windows.Forms.CheckBox();
            this.txt_loop_Send5 = new System.Windows.Forms.TextBox();
            this.chk_loop_send4 = new System.Windows.Forms.CheckBox();
            this.txt_loop_Send4 = new System.Windows.Forms.TextBox();
            this.chk_loop_send3 = new System.Windows.Forms.CheckBox();
            this.txt_loop_Send3 = new System.Windows.Forms.TextBox();
            this.chk_loop_send2 = new System.Windows.Forms.CheckBox();
            this.txt_loop_Send2 = new System.Windows.Forms.TextBox();
            this.chk_loop_send1 = new System.Windows.Forms.CheckBox();
            this.txt_loop_Send1 = new System.Windows.Forms.TextBox();
            this.txt_loop_log = new System.Windows.Forms.TextBox();
            this.TP_SPI_Table8 = new System.Windows.Forms.TabPage();
            this.DGVSpiTrans8 = new System.Windows.Forms.DataGridView();
            this.btnSpiMasterTransClear8 = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.txtSpiMasterTransData8 = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.txtSpiTransCnt8 = new System.Windows.Forms.TextBox();
            this.TP_SPI_Table16 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtSpiTransCnt16 = new System.Windows.Forms.TextBox();
            this.btnSpiMasterTransClear16 = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.txtSpiMasterTransData16 = new System.Windows.Forms.TextBox();
            this.DGVSpiTrans16 = new System.Windows.Forms.DataGridView();
            this.TP_SPI_Table32 = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.txtSpiTransCnt32 = new System.Windows.Forms.TextBox();
            this.DGVSpiTrans32 = new System.Windows.Forms.DataGridView();
            this.btnSpiMasterTransClear32 = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.txtSpiMasterTransData32 = new System.Windows.Forms.TextBox();
            this.TP_SPI_SignalCheck = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.num_SignalCheck_GrLow = new System.Windows.Forms.NumericUpDown();
            this.num_SignalCheck_YLow = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.num_SignalCheck_YHigh = new System.Windows.Forms.NumericUpDown();
            this.num_SignalCheck_GrHigh = new System.Windows.Forms.NumericUpDown();
            this.txt_SignalCheckLog = new System.Windows.Forms.TextBox();
            this.btn_SignalCheck = new System.Windows.Forms.Button();
            this.dgv_SignalState = new System.Windows.Forms.DataGridView();
            this.Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSpicolorLoopback = new System.Windows.Forms.CheckBox();
            this.txt_hid_Spi1TxTarget = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_Cs_0 = new System.Windows.Forms.Label();
            this.lb_Cs_1 = new System.Windows.Forms.Label();
            this.lb_Cs_2 = new System.Windows.Forms.Label();
            this.lb_Cs_3 = new System.Windows.Forms.Label();
            this.lb_Cs_4 = new System.Windows.Forms.Label();
            this.lb_Cs_5 = new System.Windows.Forms.Label();
            this.lb_Cs_6 = new System.Windows.Forms.Label();
            this.lb_Cs_7 = new System.Windows.Forms.Label();
            this.chk_CsSetup = new System.Windows.Forms.CheckBox();
            this.timer_loop = new System.Windows.Forms.Timer(this.components);
            this.btn_hid_Spi1_ConfRead = new System.Windows.Forms.Button();
            this.tabControl_SPI.SuspendLayout();
            this.TP_SPI_Manual.SuspendLayout();
            this.groupBox_CsSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Cs_UsedPins)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox_SpiDebug.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.TP_SPI_Loop.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_loop_TimerMs)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.TP_SPI_Table8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpiTrans8)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.TP_SPI_Table16.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpiTrans16)).BeginInit();
            this.TP_SPI_Table32.SuspendLayout();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpiTrans32)).BeginInit();
            this.groupBox23.SuspendLayout();
            this.TP_SPI_SignalCheck.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_GrLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_YLow)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_YHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_GrHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SignalState)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(278, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = "Spi Target:";
            // 
            // tabControl_SPI
            // 
            this.tabControl_SPI.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl_SPI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_SPI.Controls.Add(this.TP_SPI_Manual);
            this.tabControl_SPI.Controls.Add(this.TP_SPI_Loop);
            this.tabControl_SPI.Controls.Add(this.TP_SPI_Table8);
            this.tabControl_SPI.Controls.Add(this.TP_SPI_Table16);
            this.tabControl_SPI.Controls.Add(this.TP_SPI_Table32);
            this.tabControl_SPI.Controls.Add(this.TP_SPI_SignalCheck);
            this.tabControl_SPI.Location = new System.Drawing.Point(2, 27);
            this.tabControl_SPI.Multiline = true;
            this.tabControl_SPI.Name = "tabControl_SPI";
            this.tabControl_SPI.SelectedIndex = 0;
            this.tabControl_SPI.Size = new System.Drawing.Size(875, 565);
            this.tabControl_SPI.TabIndex = 43;
            // 
            // TP_SPI_Manual
            // 
            this.TP_SPI_Manual.Controls.Add(this.groupBox_CsSetup);
            this.TP_SPI_Manual.Controls.Add(this.groupBox1);
            this.TP_SPI_Manual.Controls.Add(this.groupBox_SpiDebug);
            this.TP_SPI_Manual.Controls.Add(this.groupBox9);
            this.TP_SPI_Manual.Controls.Add(this.txt_hid_Spi1Rx);
            this.TP_SPI_Manual.Location = new System.Drawing.Point(23, 4);
            this.TP_SPI_Manual.Name = "TP_SPI_Manual";
            this.TP_SPI_Manual.Padding = new System.Windows.Forms.Padding(3);
            this.TP_SPI_Manual.Size = new System.Drawing.Size(848, 557);
            this.TP_SPI_Manual.TabIndex = 0;
            this.TP_SPI_Manual.Text = "Manual and Setup";
            this.TP_SPI_Manual.UseVisualStyleBackColor = true;
            // 
            // groupBox_CsSetup
            // 
            this.groupBox_CsSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_CsSetup.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_CsSetup.Controls.Add(this.label17);
            this.groupBox_CsSetup.Controls.Add(this.btn_Cs_WriteSetup);
            this.groupBox_CsSetup.Controls.Add(this.num_Cs_UsedPins);
            this.groupBox_CsSetup.Controls.Add(this.label16);
            this.groupBox_CsSetup.Controls.Add(this.label14);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_7);
            this.groupBox_CsSetup.Controls.Add(this.label15);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_6);
            this.groupBox_CsSetup.Controls.Add(this.label11);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_5);
            this.groupBox_CsSetup.Controls.Add(this.label12);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_4);
            this.groupBox_CsSetup.Controls.Add(this.label13);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_3);
            this.groupBox_CsSetup.Controls.Add(this.label9);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_2);
            this.groupBox_CsSetup.Controls.Add(this.label8);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_1);
            this.groupBox_CsSetup.Controls.Add(this.label4);
            this.groupBox_CsSetup.Controls.Add(this.txt_CsPin_0);
            this.groupBox_CsSetup.Location = new System.Drawing.Point(546, 147);
            this.groupBox_CsSetup.Name = "groupBox_CsSetup";
            this.groupBox_CsSetup.Size = new System.Drawing.Size(267, 194);
            this.groupBox_CsSetup.TabIndex = 35;
            this.groupBox_CsSetup.TabStop = false;
            this.groupBox_CsSetup.Text = "SPI CSS (chip select setup)";
            this.groupBox_CsSetup.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(95, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(157, 39);
            this.label17.TabIndex = 110;
            this.label17.Text = "Note: Cs Target is Inverted\r\nGray = CS is high\r\nGreen = CS is Low (Chip active)";
            // 
            // btn_Cs_WriteSetup
            // 
            this.btn_Cs_WriteSetup.Location = new System.Drawing.Point(98, 43);
            this.btn_Cs_WriteSetup.Name = "btn_Cs_WriteSetup";
            this.btn_Cs_WriteSetup.Size = new System.Drawing.Size(93, 24);
            this.btn_Cs_WriteSetup.TabIndex = 109;
            this.btn_Cs_WriteSetup.Text = "Write setup";
            this.btn_Cs_WriteSetup.UseVisualStyleBackColor = true;
            this.btn_Cs_WriteSetup.Click += new System.EventHandler(this.btn_Cs_WriteSetup_Click);
            // 
            // num_Cs_UsedPins
            // 
            this.num_Cs_UsedPins.Location = new System.Drawing.Point(159, 17);
            this.num_Cs_UsedPins.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.num_Cs_UsedPins.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Cs_UsedPins.Name = "num_Cs_UsedPins";
            this.num_Cs_UsedPins.Size = new System.Drawing.Size(32, 20);
            this.num_Cs_UsedPins.TabIndex = 108;
            this.num_Cs_UsedPins.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.num_Cs_UsedPins.ValueChanged += new System.EventHandler(this.num_Cs_UsedPins_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(95, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 107;
            this.label16.Text = "Used Pins:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 168);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 106;
            this.label14.Text = "CS_7:";
            // 
            // txt_CsPin_7
            // 
            this.txt_CsPin_7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_7.Location = new System.Drawing.Point(48, 165);
            this.txt_CsPin_7.Name = "txt_CsPin_7";
            this.txt_CsPin_7.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_7.TabIndex = 105;
            this.txt_CsPin_7.Text = "A15";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 148);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 104;
            this.label15.Text = "CS_6:";
            // 
            // txt_CsPin_6
            // 
            this.txt_CsPin_6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_6.Location = new System.Drawing.Point(48, 145);
            this.txt_CsPin_6.Name = "txt_CsPin_6";
            this.txt_CsPin_6.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_6.TabIndex = 103;
            this.txt_CsPin_6.Text = "B6";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "CS_5:";
            // 
            // txt_CsPin_5
            // 
            this.txt_CsPin_5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_5.Location = new System.Drawing.Point(48, 125);
            this.txt_CsPin_5.Name = "txt_CsPin_5";
            this.txt_CsPin_5.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_5.TabIndex = 101;
            this.txt_CsPin_5.Text = "B7";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 100;
            this.label12.Text = "CS_4:";
            // 
            // txt_CsPin_4
            // 
            this.txt_CsPin_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_4.Location = new System.Drawing.Point(48, 99);
            this.txt_CsPin_4.Name = "txt_CsPin_4";
            this.txt_CsPin_4.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_4.TabIndex = 99;
            this.txt_CsPin_4.Text = "B9";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 82);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 98;
            this.label13.Text = "CS_3:";
            // 
            // txt_CsPin_3
            // 
            this.txt_CsPin_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_3.Location = new System.Drawing.Point(48, 79);
            this.txt_CsPin_3.Name = "txt_CsPin_3";
            this.txt_CsPin_3.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_3.TabIndex = 97;
            this.txt_CsPin_3.Text = "B5";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 96;
            this.label9.Text = "CS_2:";
            // 
            // txt_CsPin_2
            // 
            this.txt_CsPin_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_2.Location = new System.Drawing.Point(48, 59);
            this.txt_CsPin_2.Name = "txt_CsPin_2";
            this.txt_CsPin_2.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_2.TabIndex = 95;
            this.txt_CsPin_2.Text = "B4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 94;
            this.label8.Text = "CS_1:";
            // 
            // txt_CsPin_1
            // 
            this.txt_CsPin_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_1.Location = new System.Drawing.Point(48, 39);
            this.txt_CsPin_1.Name = "txt_CsPin_1";
            this.txt_CsPin_1.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_1.TabIndex = 93;
            this.txt_CsPin_1.Text = "B3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "CS_0:";
            // 
            // txt_CsPin_0
            // 
            this.txt_CsPin_0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_CsPin_0.Location = new System.Drawing.Point(48, 19);
            this.txt_CsPin_0.Name = "txt_CsPin_0";
            this.txt_CsPin_0.Size = new System.Drawing.Size(41, 20);
            this.txt_CsPin_0.TabIndex = 91;
            this.txt_CsPin_0.Text = "B12";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chk_log_FilterSingleZero);
            this.groupBox1.Controls.Add(this.btn_log_clear);
            this.groupBox1.Controls.Add(this.chk_spi_manualLogAll);
            this.groupBox1.Location = new System.Drawing.Point(3, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(839, 43);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Spi Log settings";
            // 
            // chk_log_FilterSingleZero
            // 
            this.chk_log_FilterSingleZero.AutoSize = true;
            this.chk_log_FilterSingleZero.Checked = true;
            this.chk_log_FilterSingleZero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_log_FilterSingleZero.Location = new System.Drawing.Point(123, 19);
            this.chk_log_FilterSingleZero.Name = "chk_log_FilterSingleZero";
            this.chk_log_FilterSingleZero.Size = new System.Drawing.Size(144, 17);
            this.chk_log_FilterSingleZero.TabIndex = 32;
            this.chk_log_FilterSingleZero.Text = "Filter single Zero (byte=0)";
            this.chk_log_FilterSingleZero.UseVisualStyleBackColor = true;
            this.chk_log_FilterSingleZero.CheckedChanged += new System.EventHandler(this.chk_log_FilterSingleZero_CheckedChanged);
            // 
            // btn_log_clear
            // 
            this.btn_log_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_log_clear.Location = new System.Drawing.Point(684, 12);
            this.btn_log_clear.Name = "btn_log_clear";
            this.btn_log_clear.Size = new System.Drawing.Size(149, 24);
            this.btn_log_clear.TabIndex = 31;
            this.btn_log_clear.Text = "Clear log";
            this.btn_log_clear.UseVisualStyleBackColor = true;
            this.btn_log_clear.Click += new System.EventHandler(this.btn_log_clear_Click);
            // 
            // chk_spi_manualLogAll
            // 
            this.chk_spi_manualLogAll.AutoSize = true;
            this.chk_spi_manualLogAll.Location = new System.Drawing.Point(6, 19);
            this.chk_spi_manualLogAll.Name = "chk_spi_manualLogAll";
            this.chk_spi_manualLogAll.Size = new System.Drawing.Size(108, 17);
            this.chk_spi_manualLogAll.TabIndex = 30;
            this.chk_spi_manualLogAll.Text = "Log from receiver";
            this.chk_spi_manualLogAll.UseVisualStyleBackColor = true;
            this.chk_spi_manualLogAll.CheckedChanged += new System.EventHandler(this.chk_spi_manualLogAll_CheckedChanged);
            // 
            // groupBox_SpiDebug
            // 
            this.groupBox_SpiDebug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_SpiDebug.Controls.Add(this.label7);
            this.groupBox_SpiDebug.Controls.Add(this.txt_hid_Spi1TxArray32);
            this.groupBox_SpiDebug.Controls.Add(this.label6);
            this.groupBox_SpiDebug.Controls.Add(this.txt_hid_Spi1TxArray16);
            this.groupBox_SpiDebug.Controls.Add(this.label5);
            this.groupBox_SpiDebug.Controls.Add(this.txt_hid_Spi1TxArray8);
            this.groupBox_SpiDebug.Location = new System.Drawing.Point(3, 6);
            this.groupBox_SpiDebug.Name = "groupBox_SpiDebug";
            this.groupBox_SpiDebug.Size = new System.Drawing.Size(839, 75);
            this.groupBox_SpiDebug.TabIndex = 32;
            this.groupBox_SpiDebug.TabStop = false;
            this.groupBox_SpiDebug.Text = "Spi send array";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(406, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "uint32:";
            // 
            // txt_hid_Spi1TxArray32
            // 
            this.txt_hid_Spi1TxArray32.Location = new System.Drawing.Point(467, 21);
            this.txt_hid_Spi1TxArray32.Name = "txt_hid_Spi1TxArray32";
            this.txt_hid_Spi1TxArray32.Size = new System.Drawing.Size(356, 20);
            this.txt_hid_Spi1TxArray32.TabIndex = 35;
            this.txt_hid_Spi1TxArray32.Text = "00F00000 00000000";
            this.txt_hid_Spi1TxArray32.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_hid_Spi1TxArray32_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "uint16:";
            // 
            // txt_hid_Spi1TxArray16
            // 
            this.txt_hid_Spi1TxArray16.Location = new System.Drawing.Point(59, 47);
            this.txt_hid_Spi1TxArray16.Name = "txt_hid_Spi1TxArray16";
            this.txt_hid_Spi1TxArray16.Size = new System.Drawing.Size(337, 20);
            this.txt_hid_Spi1TxArray16.TabIndex = 33;
            this.txt_hid_Spi1TxArray16.Text = "FF14 0000 0000 0000";
            this.txt_hid_Spi1TxArray16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_hid_Spi1TxArray16_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "uint8:";
            // 
            // txt_hid_Spi1TxArray8
            // 
            this.txt_hid_Spi1TxArray8.AcceptsReturn = true;
            this.txt_hid_Spi1TxArray8.Location = new System.Drawing.Point(59, 21);
            this.txt_hid_Spi1TxArray8.Name = "txt_hid_Spi1TxArray8";
            this.txt_hid_Spi1TxArray8.Size = new System.Drawing.Size(337, 20);
            this.txt_hid_Spi1TxArray8.TabIndex = 31;
            this.txt_hid_Spi1TxArray8.Text = "ff 14 0 0 0 0 0 0";
            this.txt_hid_Spi1TxArray8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_hid_Spi1TxArray8_KeyDown);
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox9.Controls.Add(this.btn_hid_Spi1_ConfRead);
            this.groupBox9.Controls.Add(this.cb_hid_Spi_Mode);
            this.groupBox9.Controls.Add(this.cb_hid_Spi_Port);
            this.groupBox9.Controls.Add(this.btn_hid_Spi1_off);
            this.groupBox9.Controls.Add(this.btn_hid_Spi1_ConfWrite);
            this.groupBox9.Controls.Add(this.groupBox19);
            this.groupBox9.Controls.Add(this.groupBox17);
            this.groupBox9.Controls.Add(this.groupBox16);
            this.groupBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox9.Location = new System.Drawing.Point(3, 483);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(842, 71);
            this.groupBox9.TabIndex = 33;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "SPI Config";
            // 
            // cb_hid_Spi_Mode
            // 
            this.cb_hid_Spi_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_hid_Spi_Mode.FormattingEnabled = true;
            this.cb_hid_Spi_Mode.Items.AddRange(new object[] {
            "0_MsbFirst",
            "1_MsbFirst",
            "2_MsbFirst",
            "3_MsbFirst",
            "10_LsbFirst",
            "11_LsbFirst",
            "12_LsbFirst",
            "13_LsbFirst"});
            this.cb_hid_Spi_Mode.Location = new System.Drawing.Point(6, 44);
            this.cb_hid_Spi_Mode.Name = "cb_hid_Spi_Mode";
            this.cb_hid_Spi_Mode.Size = new System.Drawing.Size(108, 21);
            this.cb_hid_Spi_Mode.TabIndex = 89;
            // 
            // cb_hid_Spi_Port
            // 
            this.cb_hid_Spi_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_hid_Spi_Port.FormattingEnabled = true;
            this.cb_hid_Spi_Port.Items.AddRange(new object[] {
            "SPI1(A5-7)",
            "SPI2(B13-15)"});
            this.cb_hid_Spi_Port.Location = new System.Drawing.Point(6, 22);
            this.cb_hid_Spi_Port.Name = "cb_hid_Spi_Port";
            this.cb_hid_Spi_Port.Size = new System.Drawing.Size(108, 21);
            this.cb_hid_Spi_Port.TabIndex = 90;
            this.cb_hid_Spi_Port.SelectedIndexChanged += new System.EventHandler(this.cb_hid_Spi_Port_SelectedIndexChanged);
            // 
            // btn_hid_Spi1_off
            // 
            this.btn_hid_Spi1_off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_hid_Spi1_off.ForeColor = System.Drawing.Color.Red;
            this.btn_hid_Spi1_off.Location = new System.Drawing.Point(771, 20);
            this.btn_hid_Spi1_off.Name = "btn_hid_Spi1_off";
            this.btn_hid_Spi1_off.Size = new System.Drawing.Size(65, 46);
            this.btn_hid_Spi1_off.TabIndex = 5;
            this.btn_hid_Spi1_off.Text = "OFF";
            this.btn_hid_Spi1_off.UseVisualStyleBackColor = true;
            this.btn_hid_Spi1_off.Click += new System.EventHandler(this.btn_hid_Spi1_off_Click);
            // 
            // btn_hid_Spi1_ConfWrite
            // 
            this.btn_hid_Spi1_ConfWrite.Location = new System.Drawing.Point(520, 11);
            this.btn_hid_Spi1_ConfWrite.Name = "btn_hid_Spi1_ConfWrite";
            this.btn_hid_Spi1_ConfWrite.Size = new System.Drawing.Size(100, 55);
            this.btn_hid_Spi1_ConfWrite.TabIndex = 4;
            this.btn_hid_Spi1_ConfWrite.Text = "Write SPI setup";
            this.btn_hid_Spi1_ConfWrite.UseVisualStyleBackColor = true;
            this.btn_hid_Spi1_ConfWrite.Click += new System.EventHandler(this.btn_hid_Spi1_ConfWrite_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.chk_hid_Spi1_ConfWait);
            this.groupBox19.Controls.Add(this.txt_hid_Spi1_ConfWaitTeiler);
            this.groupBox19.Controls.Add(this.txt_hid_Spi1_ConfWait);
            this.groupBox19.Location = new System.Drawing.Point(312, 19);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(202, 46);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Timeout after block (µS/teiler/enable)";
            // 
            // chk_hid_Spi1_ConfWait
            // 
            this.chk_hid_Spi1_ConfWait.AutoSize = true;
            this.chk_hid_Spi1_ConfWait.Location = new System.Drawing.Point(100, 18);
            this.chk_hid_Spi1_ConfWait.Name = "chk_hid_Spi1_ConfWait";
            this.chk_hid_Spi1_ConfWait.Size = new System.Drawing.Size(58, 17);
            this.chk_hid_Spi1_ConfWait.TabIndex = 93;
            this.chk_hid_Spi1_ConfWait.Text = "enable";
            this.chk_hid_Spi1_ConfWait.UseVisualStyleBackColor = true;
            // 
            // txt_hid_Spi1_ConfWaitTeiler
            // 
            this.txt_hid_Spi1_ConfWaitTeiler.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_hid_Spi1_ConfWaitTeiler.Location = new System.Drawing.Point(53, 15);
            this.txt_hid_Spi1_ConfWaitTeiler.Name = "txt_hid_Spi1_ConfWaitTeiler";
            this.txt_hid_Spi1_ConfWaitTeiler.Size = new System.Drawing.Size(41, 20);
            this.txt_hid_Spi1_ConfWaitTeiler.TabIndex = 92;
            this.txt_hid_Spi1_ConfWaitTeiler.Text = "7.9521";
            // 
            // txt_hid_Spi1_ConfWait
            // 
            this.txt_hid_Spi1_ConfWait.Location = new System.Drawing.Point(6, 16);
            this.txt_hid_Spi1_ConfWait.Name = "txt_hid_Spi1_ConfWait";
            this.txt_hid_Spi1_ConfWait.Size = new System.Drawing.Size(41, 20);
            this.txt_hid_Spi1_ConfWait.TabIndex = 90;
            this.txt_hid_Spi1_ConfWait.Text = "50";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.txt_hid_Spi1_ConfSpeed);
            this.groupBox17.Controls.Add(this.cb_hid_Spi1_ConfSpeed);
            this.groupBox17.Location = new System.Drawing.Point(120, 19);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(186, 46);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Speed (Prescale / Clockspeed)";
            // 
            // txt_hid_Spi1_ConfSpeed
            // 
            this.txt_hid_Spi1_ConfSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_hid_Spi1_ConfSpeed.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_hid_Spi1_ConfSpeed.Location = new System.Drawing.Point(80, 15);
            this.txt_hid_Spi1_ConfSpeed.Name = "txt_hid_Spi1_ConfSpeed";
            this.txt_hid_Spi1_ConfSpeed.Size = new System.Drawing.Size(100, 20);
            this.txt_hid_Spi1_ConfSpeed.TabIndex = 89;
            this.txt_hid_Spi1_ConfSpeed.Text = "-";
            // 
            // cb_hid_Spi1_ConfSpeed
            // 
            this.cb_hid_Spi1_ConfSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_hid_Spi1_ConfSpeed.FormattingEnabled = true;
            this.cb_hid_Spi1_ConfSpeed.Items.AddRange(new object[] {
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128",
            "256"});
            this.cb_hid_Spi1_ConfSpeed.Location = new System.Drawing.Point(6, 15);
            this.cb_hid_Spi1_ConfSpeed.Name = "cb_hid_Spi1_ConfSpeed";
            this.cb_hid_Spi1_ConfSpeed.Size = new System.Drawing.Size(68, 21);
            this.cb_hid_Spi1_ConfSpeed.TabIndex = 88;
            this.cb_hid_Spi1_ConfSpeed.SelectedIndexChanged += new System.EventHandler(this.cb_hid_Spi1_ConfSpeed_SelectedIndexChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.rad_hid_Spi1_ConfBits16);
            this.groupBox16.Controls.Add(this.rad_hid_Spi1_ConfBits8);
            this.groupBox16.ForeColor = System.Drawing.Color.DarkGray;
            this.groupBox16.Location = new System.Drawing.Point(678, 19);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(87, 46);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Nr of Bits";
            // 
            // rad_hid_Spi1_ConfBits16
            // 
            this.rad_hid_Spi1_ConfBits16.AutoSize = true;
            this.rad_hid_Spi1_ConfBits16.ForeColor = System.Drawing.Color.DarkGray;
            this.rad_hid_Spi1_ConfBits16.Location = new System.Drawing.Point(43, 19);
            this.rad_hid_Spi1_ConfBits16.Name = "rad_hid_Spi1_ConfBits16";
            this.rad_hid_Spi1_ConfBits16.Size = new System.Drawing.Size(37, 17);
            this.rad_hid_Spi1_ConfBits16.TabIndex = 0;
            this.rad_hid_Spi1_ConfBits16.Text = "16";
            this.rad_hid_Spi1_ConfBits16.UseVisualStyleBackColor = true;
            // 
            // rad_hid_Spi1_ConfBits8
            // 
            this.rad_hid_Spi1_ConfBits8.AutoSize = true;
            this.rad_hid_Spi1_ConfBits8.Checked = true;
            this.rad_hid_Spi1_ConfBits8.ForeColor = System.Drawing.Color.DarkGray;
            this.rad_hid_Spi1_ConfBits8.Location = new System.Drawing.Point(6, 19);
            this.rad_hid_Spi1_ConfBits8.Name = "rad_hid_Spi1_ConfBits8";
            this.rad_hid_Spi1_ConfBits8.Size = new System.Drawing.Size(31, 17);
            this.rad_hid_Spi1_ConfBits8.TabIndex = 0;
            this.rad_hid_Spi1_ConfBits8.TabStop = true;
            this.rad_hid_Spi1_ConfBits8.Text = "8";
            this.rad_hid_Spi1_ConfBits8.UseVisualStyleBackColor = true;
            // 
            // txt_hid_Spi1Rx
            // 
            this.txt_hid_Spi1Rx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_hid_Spi1Rx.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hid_Spi1Rx.Location = new System.Drawing.Point(3, 136);
            this.txt_hid_Spi1Rx.Multiline = true;
            this.txt_hid_Spi1Rx.Name = "txt_hid_Spi1Rx";
            this.txt_hid_Spi1Rx.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_hid_Spi1Rx.Size = new System.Drawing.Size(839, 341);
            this.txt_hid_Spi1Rx.TabIndex = 26;
            // 
            // TP_SPI_Loop
            // 
            this.TP_SPI_Loop.Controls.Add(this.groupBox7);
            this.TP_SPI_Loop.Controls.Add(this.groupBox6);
            this.TP_SPI_Loop.Controls.Add(this.btn_loop_ClearLog);
            this.TP_SPI_Loop.Controls.Add(this.groupBox5);
            this.TP_SPI_Loop.Controls.Add(this.btn_loop_Start);
            this.TP_SPI_Loop.Controls.Add(this.groupBox4);
            this.TP_SPI_Loop.Controls.Add(this.btn_loop_stop);
            this.TP_SPI_Loop.Controls.Add(this.groupBox3);
            this.TP_SPI_Loop.Controls.Add(this.groupBox2);
            this.TP_SPI_Loop.Controls.Add(this.txt_loop_log);
            this.TP_SPI_Loop.Location = new System.Drawing.Point(23, 4);
            this.TP_SPI_Loop.Name = "TP_SPI_Loop";
            this.TP_SPI_Loop.Size = new System.Drawing.Size(848, 557);
            this.TP_SPI_Loop.TabIndex = 5;
            this.TP_SPI_Loop.Text = "LoopTrans";
            this.TP_SPI_Loop.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chk_loop_sendOnce3);
            this.groupBox7.Controls.Add(this.chk_loop_sendOnce2);
            this.groupBox7.Controls.Add(this.chk_loop_sendOnce1);
            this.groupBox7.Controls.Add(this.txt_loop_SendOnce3);
            this.groupBox7.Controls.Add(this.txt_loop_SendOnce2);
            this.groupBox7.Controls.Add(this.txt_loop_SendOnce1);
            this.groupBox7.Location = new System.Drawing.Point(6, 58);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(292, 87);
            this.groupBox7.TabIndex = 85;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Send once (blocks separated by space)";
            // 
            // chk_loop_sendOnce3
            // 
            this.chk_loop_sendOnce3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_loop_sendOnce3.Location = new System.Drawing.Point(6, 57);
            this.chk_loop_sendOnce3.Name = "chk_loop_sendOnce3";
            this.chk_loop_sendOnce3.Size = new System.Drawing.Size(32, 20);
            this.chk_loop_sendOnce3.TabIndex = 42;
            this.chk_loop_sendOnce3.Text = "3";
            this.chk_loop_sendOnce3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_loop_sendOnce3.UseVisualStyleBackColor = true;
            // 
            // chk_loop_sendOnce2
            // 
            this.chk_loop_sendOnce2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_loop_sendOnce2.Location = new System.Drawing.Point(6, 38);
            this.chk_loop_sendOnce2.Name = "chk_loop_sendOnce2";
            this.chk_loop_sendOnce2.Size = new System.Drawing.Size(32, 20);
            this.chk_loop_sendOnce2.TabIndex = 41;
            this.chk_loop_sendOnce2.Text = "2";
            this.chk_loop_sendOnce2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_loop_sendOnce2.UseVisualStyleBackColor = true;
            // 
            // chk_loop_sendOnce1
            // 
            this.chk_loop_sendOnce1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_loop_sendOnce1.Location = new System.Drawing.Point(6, 19);
            this.chk_loop_sendOnce1.Name = "chk_loop_sendOnce1";
            this.chk_loop_sendOnce1.Size = new System.Drawing.Size(32, 20);
            this.chk_loop_sendOnce1.TabIndex = 40;
            this.chk_loop_sendOnce1.Text = "1";
            this.chk_loop_sendOnce1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_loop_sendOnce1.UseVisualStyleBackColor = true;
            // 
            // txt_loop_SendOnce3
            // 
            this.txt_loop_SendOnce3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_SendOnce3.Location = new System.Drawing.Point(44, 57);
            this.txt_loop_SendOnce3.Name = "txt_loop_SendOnce3";
            this.txt_loop_SendOnce3.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_SendOnce3.TabIndex = 39;
            this.txt_loop_SendOnce3.Text = "1000 1100 0 0";
            // 
            // txt_loop_SendOnce2
            // 
            this.txt_loop_SendOnce2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_SendOnce2.Location = new System.Drawing.Point(44, 38);
            this.txt_loop_SendOnce2.Name = "txt_loop_SendOnce2";
            this.txt_loop_SendOnce2.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_SendOnce2.TabIndex = 37;
            this.txt_loop_SendOnce2.Text = "1000 1100 0 0";
            // 
            // txt_loop_SendOnce1
            // 
            this.txt_loop_SendOnce1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_SendOnce1.Location = new System.Drawing.Point(44, 19);
            this.txt_loop_SendOnce1.Name = "txt_loop_SendOnce1";
            this.txt_loop_SendOnce1.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_SendOnce1.TabIndex = 35;
            this.txt_loop_SendOnce1.Text = "1000 1100 0 0";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rad_loop_RxFilter_Contains);
            this.groupBox6.Controls.Add(this.rad_loop_RxFilter_ShowAll);
            this.groupBox6.Controls.Add(this.rad_loop_RxFilter_Lastchanged);
            this.groupBox6.Controls.Add(this.txt_loop_RxFilter_Contains);
            this.groupBox6.Location = new System.Drawing.Point(6, 288);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(292, 117);
            this.groupBox6.TabIndex = 84;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Receive filter";
            // 
            // rad_loop_RxFilter_Contains
            // 
            this.rad_loop_RxFilter_Contains.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad_loop_RxFilter_Contains.Location = new System.Drawing.Point(6, 82);
            this.rad_loop_RxFilter_Contains.Name = "rad_loop_RxFilter_Contains";
            this.rad_loop_RxFilter_Contains.Size = new System.Drawing.Size(119, 23);
            this.rad_loop_RxFilter_Contains.TabIndex = 48;
            this.rad_loop_RxFilter_Contains.Text = "Contains:";
            this.rad_loop_RxFilter_Contains.UseVisualStyleBackColor = true;
            // 
            // rad_loop_RxFilter_ShowAll
            // 
            this.rad_loop_RxFilter_ShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad_loop_RxFilter_ShowAll.Location = new System.Drawing.Point(6, 19);
            this.rad_loop_RxFilter_ShowAll.Name = "rad_loop_RxFilter_ShowAll";
            this.rad_loop_RxFilter_ShowAll.Size = new System.Drawing.Size(235, 23);
            this.rad_loop_RxFilter_ShowAll.TabIndex = 48;
            this.rad_loop_RxFilter_ShowAll.Text = "show all responses";
            this.rad_loop_RxFilter_ShowAll.UseVisualStyleBackColor = true;
            // 
            // rad_loop_RxFilter_Lastchanged
            // 
            this.rad_loop_RxFilter_Lastchanged.Checked = true;
            this.rad_loop_RxFilter_Lastchanged.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad_loop_RxFilter_Lastchanged.Location = new System.Drawing.Point(6, 41);
            this.rad_loop_RxFilter_Lastchanged.Name = "rad_loop_RxFilter_Lastchanged";
            this.rad_loop_RxFilter_Lastchanged.Size = new System.Drawing.Size(235, 35);
            this.rad_loop_RxFilter_Lastchanged.TabIndex = 47;
            this.rad_loop_RxFilter_Lastchanged.TabStop = true;
            this.rad_loop_RxFilter_Lastchanged.Text = "show if response change to last transmission (per Send channel)";
            this.rad_loop_RxFilter_Lastchanged.UseVisualStyleBackColor = true;
            // 
            // txt_loop_RxFilter_Contains
            // 
            this.txt_loop_RxFilter_Contains.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_RxFilter_Contains.Location = new System.Drawing.Point(136, 85);
            this.txt_loop_RxFilter_Contains.Name = "txt_loop_RxFilter_Contains";
            this.txt_loop_RxFilter_Contains.Size = new System.Drawing.Size(147, 20);
            this.txt_loop_RxFilter_Contains.TabIndex = 45;
            this.txt_loop_RxFilter_Contains.Text = "1234";
            // 
            // btn_loop_ClearLog
            // 
            this.btn_loop_ClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_loop_ClearLog.Location = new System.Drawing.Point(195, 500);
            this.btn_loop_ClearLog.Name = "btn_loop_ClearLog";
            this.btn_loop_ClearLog.Size = new System.Drawing.Size(103, 24);
            this.btn_loop_ClearLog.TabIndex = 83;
            this.btn_loop_ClearLog.Text = "Clear log";
            this.btn_loop_ClearLog.UseVisualStyleBackColor = true;
            this.btn_loop_ClearLog.Click += new System.EventHandler(this.btn_loop_ClearLog_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.num_loop_TimerMs);
            this.groupBox5.Location = new System.Drawing.Point(199, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(99, 49);
            this.groupBox5.TabIndex = 82;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Timer ms";
            // 
            // num_loop_TimerMs
            // 
            this.num_loop_TimerMs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.num_loop_TimerMs.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_loop_TimerMs.Location = new System.Drawing.Point(13, 19);
            this.num_loop_TimerMs.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.num_loop_TimerMs.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_loop_TimerMs.Name = "num_loop_TimerMs";
            this.num_loop_TimerMs.Size = new System.Drawing.Size(50, 20);
            this.num_loop_TimerMs.TabIndex = 81;
            this.num_loop_TimerMs.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.num_loop_TimerMs.ValueChanged += new System.EventHandler(this.num_loop_TimerMs_ValueChanged);
            // 
            // btn_loop_Start
            // 
            this.btn_loop_Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_loop_Start.Location = new System.Drawing.Point(6, 530);
            this.btn_loop_Start.Name = "btn_loop_Start";
            this.btn_loop_Start.Size = new System.Drawing.Size(183, 24);
            this.btn_loop_Start.TabIndex = 38;
            this.btn_loop_Start.Text = "Start";
            this.btn_loop_Start.UseVisualStyleBackColor = true;
            this.btn_loop_Start.Click += new System.EventHandler(this.btn_loop_Start_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rad_loop_8bit);
            this.groupBox4.Controls.Add(this.rad_loop_32bit);
            this.groupBox4.Controls.Add(this.rad_loop_16bit);
            this.groupBox4.Location = new System.Drawing.Point(71, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(122, 49);
            this.groupBox4.TabIndex = 38;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "bits per block";
            // 
            // rad_loop_8bit
            // 
            this.rad_loop_8bit.AutoSize = true;
            this.rad_loop_8bit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad_loop_8bit.Location = new System.Drawing.Point(6, 23);
            this.rad_loop_8bit.Name = "rad_loop_8bit";
            this.rad_loop_8bit.Size = new System.Drawing.Size(30, 17);
            this.rad_loop_8bit.TabIndex = 40;
            this.rad_loop_8bit.Text = "8";
            this.rad_loop_8bit.UseVisualStyleBackColor = true;
            // 
            // rad_loop_32bit
            // 
            this.rad_loop_32bit.AutoSize = true;
            this.rad_loop_32bit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad_loop_32bit.Location = new System.Drawing.Point(80, 23);
            this.rad_loop_32bit.Name = "rad_loop_32bit";
            this.rad_loop_32bit.Size = new System.Drawing.Size(36, 17);
            this.rad_loop_32bit.TabIndex = 39;
            this.rad_loop_32bit.Text = "32";
            this.rad_loop_32bit.UseVisualStyleBackColor = true;
            // 
            // rad_loop_16bit
            // 
            this.rad_loop_16bit.AutoSize = true;
            this.rad_loop_16bit.Checked = true;
            this.rad_loop_16bit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rad_loop_16bit.Location = new System.Drawing.Point(42, 23);
            this.rad_loop_16bit.Name = "rad_loop_16bit";
            this.rad_loop_16bit.Size = new System.Drawing.Size(36, 17);
            this.rad_loop_16bit.TabIndex = 39;
            this.rad_loop_16bit.TabStop = true;
            this.rad_loop_16bit.Text = "16";
            this.rad_loop_16bit.UseVisualStyleBackColor = true;
            // 
            // btn_loop_stop
            // 
            this.btn_loop_stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_loop_stop.ForeColor = System.Drawing.Color.Red;
            this.btn_loop_stop.Location = new System.Drawing.Point(195, 530);
            this.btn_loop_stop.Name = "btn_loop_stop";
            this.btn_loop_stop.Size = new System.Drawing.Size(103, 24);
            this.btn_loop_stop.TabIndex = 37;
            this.btn_loop_stop.Text = "Stop";
            this.btn_loop_stop.UseVisualStyleBackColor = true;
            this.btn_loop_stop.Click += new System.EventHandler(this.btn_loop_stop_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_loop_blocks);
            this.groupBox3.Location = new System.Drawing.Point(6, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(59, 49);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Blocks";
            // 
            // txt_loop_blocks
            // 
            this.txt_loop_blocks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_blocks.Location = new System.Drawing.Point(6, 23);
            this.txt_loop_blocks.Name = "txt_loop_blocks";
            this.txt_loop_blocks.Size = new System.Drawing.Size(47, 20);
            this.txt_loop_blocks.TabIndex = 30;
            this.txt_loop_blocks.Text = "3";
            this.txt_loop_blocks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_loop_send5);
            this.groupBox2.Controls.Add(this.txt_loop_Send5);
            this.groupBox2.Controls.Add(this.chk_loop_send4);
            this.groupBox2.Controls.Add(this.txt_loop_Send4);
            this.groupBox2.Controls.Add(this.chk_loop_send3);
            this.groupBox2.Controls.Add(this.txt_loop_Send3);
            this.groupBox2.Controls.Add(this.chk_loop_send2);
            this.groupBox2.Controls.Add(this.txt_loop_Send2);
            this.groupBox2.Controls.Add(this.chk_loop_send1);
            this.groupBox2.Controls.Add(this.txt_loop_Send1);
            this.groupBox2.Location = new System.Drawing.Point(6, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(292, 131);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Send each run (blocks separated by space)";
            // 
            // chk_loop_send5
            // 
            this.chk_loop_send5.AutoSize = true;
            this.chk_loop_send5.Location = new System.Drawing.Point(6, 97);
            this.chk_loop_send5.Name = "chk_loop_send5";
            this.chk_loop_send5.Size = new System.Drawing.Size(32, 17);
            this.chk_loop_send5.TabIndex = 44;
            this.chk_loop_send5.Text = "5";
            this.chk_loop_send5.UseVisualStyleBackColor = true;
            // 
            // txt_loop_Send5
            // 
            this.txt_loop_Send5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_Send5.Location = new System.Drawing.Point(44, 95);
            this.txt_loop_Send5.Name = "txt_loop_Send5";
            this.txt_loop_Send5.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_Send5.TabIndex = 43;
            this.txt_loop_Send5.Text = "1000 1100 0 0";
            // 
            // chk_loop_send4
            // 
            this.chk_loop_send4.AutoSize = true;
            this.chk_loop_send4.Location = new System.Drawing.Point(6, 78);
            this.chk_loop_send4.Name = "chk_loop_send4";
            this.chk_loop_send4.Size = new System.Drawing.Size(32, 17);
            this.chk_loop_send4.TabIndex = 42;
            this.chk_loop_send4.Text = "4";
            this.chk_loop_send4.UseVisualStyleBackColor = true;
            // 
            // txt_loop_Send4
            // 
            this.txt_loop_Send4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_Send4.Location = new System.Drawing.Point(44, 76);
            this.txt_loop_Send4.Name = "txt_loop_Send4";
            this.txt_loop_Send4.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_Send4.TabIndex = 41;
            this.txt_loop_Send4.Text = "1000 1100 0 0";
            // 
            // chk_loop_send3
            // 
            this.chk_loop_send3.AutoSize = true;
            this.chk_loop_send3.Location = new System.Drawing.Point(6, 59);
            this.chk_loop_send3.Name = "chk_loop_send3";
            this.chk_loop_send3.Size = new System.Drawing.Size(32, 17);
            this.chk_loop_send3.TabIndex = 40;
            this.chk_loop_send3.Text = "3";
            this.chk_loop_send3.UseVisualStyleBackColor = true;
            // 
            // txt_loop_Send3
            // 
            this.txt_loop_Send3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_Send3.Location = new System.Drawing.Point(44, 57);
            this.txt_loop_Send3.Name = "txt_loop_Send3";
            this.txt_loop_Send3.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_Send3.TabIndex = 39;
            this.txt_loop_Send3.Text = "1000 1100 0 0";
            // 
            // chk_loop_send2
            // 
            this.chk_loop_send2.AutoSize = true;
            this.chk_loop_send2.Location = new System.Drawing.Point(6, 40);
            this.chk_loop_send2.Name = "chk_loop_send2";
            this.chk_loop_send2.Size = new System.Drawing.Size(32, 17);
            this.chk_loop_send2.TabIndex = 38;
            this.chk_loop_send2.Text = "2";
            this.chk_loop_send2.UseVisualStyleBackColor = true;
            // 
            // txt_loop_Send2
            // 
            this.txt_loop_Send2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_Send2.Location = new System.Drawing.Point(44, 38);
            this.txt_loop_Send2.Name = "txt_loop_Send2";
            this.txt_loop_Send2.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_Send2.TabIndex = 37;
            this.txt_loop_Send2.Text = "1000 1100 0 0";
            // 
            // chk_loop_send1
            // 
            this.chk_loop_send1.AutoSize = true;
            this.chk_loop_send1.Checked = true;
            this.chk_loop_send1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_loop_send1.Location = new System.Drawing.Point(6, 21);
            this.chk_loop_send1.Name = "chk_loop_send1";
            this.chk_loop_send1.Size = new System.Drawing.Size(32, 17);
            this.chk_loop_send1.TabIndex = 36;
            this.chk_loop_send1.Text = "1";
            this.chk_loop_send1.UseVisualStyleBackColor = true;
            // 
            // txt_loop_Send1
            // 
            this.txt_loop_Send1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_Send1.Location = new System.Drawing.Point(44, 19);
            this.txt_loop_Send1.Name = "txt_loop_Send1";
            this.txt_loop_Send1.Size = new System.Drawing.Size(242, 20);
            this.txt_loop_Send1.TabIndex = 35;
            this.txt_loop_Send1.Text = "1000 1100 0 0";
            // 
            // txt_loop_log
            // 
            this.txt_loop_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_loop_log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_loop_log.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loop_log.Location = new System.Drawing.Point(304, 3);
            this.txt_loop_log.Multiline = true;
            this.txt_loop_log.Name = "txt_loop_log";
            this.txt_loop_log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_loop_log.Size = new System.Drawing.Size(541, 551);
            this.txt_loop_log.TabIndex = 27;
            // 
            // TP_SPI_Table8
            // 
            this.TP_SPI_Table8.Controls.Add(this.DGVSpiTrans8);
            this.TP_SPI_Table8.Controls.Add(this.btnSpiMasterTransClear8);
            this.TP_SPI_Table8.Controls.Add(this.groupBox22);
            this.TP_SPI_Table8.Controls.Add(this.groupBox20);
            this.TP_SPI_Table8.Location = new System.Drawing.Point(23, 4);
            this.TP_SPI_Table8.Name = "TP_SPI_Table8";
            this.TP_SPI_Table8.Size = new System.Drawing.Size(848, 557);
            this.TP_SPI_Table8.TabIndex = 2;
            this.TP_SPI_Table8.Text = "8bit Table";
            this.TP_SPI_Table8.UseVisualStyleBackColor = true;
            // 
            // DGVSpiTrans8
            // 
            this.DGVSpiTrans8.AllowUserToAddRows = false;
            this.DGVSpiTrans8.AllowUserToDeleteRows = false;
            this.DGVSpiTrans8.AllowUserToResizeRows = false;
            this.DGVSpiTrans8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGVSpiTrans8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSpiTrans8.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGVSpiTrans8.Location = new System.Drawing.Point(0, 61);
            this.DGVSpiTrans8.Name = "DGVSpiTrans8";
            this.DGVSpiTrans8.RowHeadersVisible = false;
            this.DGVSpiTrans8.Size = new System.Drawing.Size(848, 496);
            this.DGVSpiTrans8.TabIndex = 41;
            // 
            // btnSpiMasterTransClear8
            // 
            this.btnSpiMasterTransClear8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpiMasterTransClear8.ForeColor = System.Drawing.Color.Red;
            this.btnSpiMasterTransClear8.Location = new System.Drawing.Point(653, 6);
            this.btnSpiMasterTransClear8.Name = "btnSpiMasterTransClear8";
            this.btnSpiMasterTransClear8.Size = new System.Drawing.Size(56, 49);
            this.btnSpiMasterTransClear8.TabIndex = 39;
            this.btnSpiMasterTransClear8.Text = "Clear";
            this.btnSpiMasterTransClear8.UseVisualStyleBackColor = true;
            this.btnSpiMasterTransClear8.Click += new System.EventHandler(this.btnSpiMasterTransClear8_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.txtSpiMasterTransData8);
            this.groupBox22.Location = new System.Drawing.Point(71, 6);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(576, 49);
            this.groupBox22.TabIndex = 37;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Data0 Data1 Data2 ...";
            // 
            // txtSpiMasterTransData8
            // 
            this.txtSpiMasterTransData8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpiMasterTransData8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpiMasterTransData8.Location = new System.Drawing.Point(6, 19);
            this.txtSpiMasterTransData8.Name = "txtSpiMasterTransData8";
            this.txtSpiMasterTransData8.Size = new System.Drawing.Size(564, 20);
            this.txtSpiMasterTransData8.TabIndex = 29;
            this.txtSpiMasterTransData8.Text = "a5 14 55";
            this.txtSpiMasterTransData8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSpiMasterTransData8_KeyDown);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.txtSpiTransCnt8);
            this.groupBox20.Location = new System.Drawing.Point(6, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(59, 49);
            this.groupBox20.TabIndex = 36;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Blocks";
            // 
            // txtSpiTransCnt8
            // 
            this.txtSpiTransCnt8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpiTransCnt8.Location = new System.Drawing.Point(6, 23);
            this.txtSpiTransCnt8.Name = "txtSpiTransCnt8";
            this.txtSpiTransCnt8.Size = new System.Drawing.Size(47, 20);
            this.txtSpiTransCnt8.TabIndex = 30;
            this.txtSpiTransCnt8.Text = "3";
            this.txtSpiTransCnt8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TP_SPI_Table16
            // 
            this.TP_SPI_Table16.Controls.Add(this.groupBox10);
            this.TP_SPI_Table16.Controls.Add(this.btnSpiMasterTransClear16);
            this.TP_SPI_Table16.Controls.Add(this.groupBox18);
            this.TP_SPI_Table16.Controls.Add(this.DGVSpiTrans16);
            this.TP_SPI_Table16.Location = new System.Drawing.Point(23, 4);
            this.TP_SPI_Table16.Name = "TP_SPI_Table16";
            this.TP_SPI_Table16.Padding = new System.Windows.Forms.Padding(3);
            this.TP_SPI_Table16.Size = new System.Drawing.Size(848, 557);
            this.TP_SPI_Table16.TabIndex = 1;
            this.TP_SPI_Table16.Text = "16bit Table";
            this.TP_SPI_Table16.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtSpiTransCnt16);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(59, 49);
            this.groupBox10.TabIndex = 39;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Blocks";
            // 
            // txtSpiTransCnt16
            // 
            this.txtSpiTransCnt16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpiTransCnt16.Location = new System.Drawing.Point(6, 23);
            this.txtSpiTransCnt16.Name = "txtSpiTransCnt16";
            this.txtSpiTransCnt16.Size = new System.Drawing.Size(47, 20);
            this.txtSpiTransCnt16.TabIndex = 30;
            this.txtSpiTransCnt16.Text = "3";
            this.txtSpiTransCnt16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSpiMasterTransClear16
            // 
            this.btnSpiMasterTransClear16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpiMasterTransClear16.ForeColor = System.Drawing.Color.Red;
            this.btnSpiMasterTransClear16.Location = new System.Drawing.Point(653, 6);
            this.btnSpiMasterTransClear16.Name = "btnSpiMasterTransClear16";
            this.btnSpiMasterTransClear16.Size = new System.Drawing.Size(56, 49);
            this.btnSpiMasterTransClear16.TabIndex = 37;
            this.btnSpiMasterTransClear16.Text = "Clear";
            this.btnSpiMasterTransClear16.UseVisualStyleBackColor = true;
            this.btnSpiMasterTransClear16.Click += new System.EventHandler(this.btnSpiMasterTransClear16_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.txtSpiMasterTransData16);
            this.groupBox18.Location = new System.Drawing.Point(71, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(576, 49);
            this.groupBox18.TabIndex = 36;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Data0 Data1 Data2 ...";
            // 
            // txtSpiMasterTransData16
            // 
            this.txtSpiMasterTransData16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpiMasterTransData16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpiMasterTransData16.Location = new System.Drawing.Point(6, 19);
            this.txtSpiMasterTransData16.Name = "txtSpiMasterTransData16";
            this.txtSpiMasterTransData16.Size = new System.Drawing.Size(564, 20);
            this.txtSpiMasterTransData16.TabIndex = 29;
            this.txtSpiMasterTransData16.Text = "FF14 0 55aa";
            this.txtSpiMasterTransData16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSpiMasterTransData16_KeyDown);
            // 
            // DGVSpiTrans16
            // 
            this.DGVSpiTrans16.AllowUserToAddRows = false;
            this.DGVSpiTrans16.AllowUserToDeleteRows = false;
            this.DGVSpiTrans16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGVSpiTrans16.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSpiTrans16.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVSpiTrans16.Location = new System.Drawing.Point(0, 61);
            this.DGVSpiTrans16.Name = "DGVSpiTrans16";
            this.DGVSpiTrans16.RowHeadersVisible = false;
            this.DGVSpiTrans16.Size = new System.Drawing.Size(848, 496);
            this.DGVSpiTrans16.TabIndex = 34;
            // 
            // TP_SPI_Table32
            // 
            this.TP_SPI_Table32.Controls.Add(this.groupBox25);
            this.TP_SPI_Table32.Controls.Add(this.DGVSpiTrans32);
            this.TP_SPI_Table32.Controls.Add(this.btnSpiMasterTransClear32);
            this.TP_SPI_Table32.Controls.Add(this.groupBox23);
            this.TP_SPI_Table32.Location = new System.Drawing.Point(23, 4);
            this.TP_SPI_Table32.Name = "TP_SPI_Table32";
            this.TP_SPI_Table32.Size = new System.Drawing.Size(848, 557);
            this.TP_SPI_Table32.TabIndex = 3;
            this.TP_SPI_Table32.Text = "32bit Table";
            this.TP_SPI_Table32.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.txtSpiTransCnt32);
            this.groupBox25.Location = new System.Drawing.Point(6, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(59, 49);
            this.groupBox25.TabIndex = 37;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Blocks";
            // 
            // txtSpiTransCnt32
            // 
            this.txtSpiTransCnt32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpiTransCnt32.Location = new System.Drawing.Point(6, 23);
            this.txtSpiTransCnt32.Name = "txtSpiTransCnt32";
            this.txtSpiTransCnt32.Size = new System.Drawing.Size(47, 20);
            this.txtSpiTransCnt32.TabIndex = 30;
            this.txtSpiTransCnt32.Text = "2";
            this.txtSpiTransCnt32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DGVSpiTrans32
            // 
            this.DGVSpiTrans32.AllowUserToAddRows = false;
            this.DGVSpiTrans32.AllowUserToDeleteRows = false;
            this.DGVSpiTrans32.AllowUserToResizeRows = false;
            this.DGVSpiTrans32.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGVSpiTrans32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSpiTrans32.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGVSpiTrans32.Location = new System.Drawing.Point(0, 61);
            this.DGVSpiTrans32.Name = "DGVSpiTrans32";
            this.DGVSpiTrans32.RowHeadersVisible = false;
            this.DGVSpiTrans32.Size = new System.Drawing.Size(848, 496);
            this.DGVSpiTrans32.TabIndex = 41;
            // 
            // btnSpiMasterTransClear32
            // 
            this.btnSpiMasterTransClear32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpiMasterTransClear32.ForeColor = System.Drawing.Color.Red;
            this.btnSpiMasterTransClear32.Location = new System.Drawing.Point(653, 7);
            this.btnSpiMasterTransClear32.Name = "btnSpiMasterTransClear32";
            this.btnSpiMasterTransClear32.Size = new System.Drawing.Size(56, 49);
            this.btnSpiMasterTransClear32.TabIndex = 39;
            this.btnSpiMasterTransClear32.Text = "Clear";
            this.btnSpiMasterTransClear32.UseVisualStyleBackColor = true;
            this.btnSpiMasterTransClear32.Click += new System.EventHandler(this.btnSpiMasterTransClear32_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.txtSpiMasterTransData32);
            this.groupBox23.Location = new System.Drawing.Point(71, 6);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(576, 49);
            this.groupBox23.TabIndex = 37;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Data0 Data1 Data2 ...";
            // 
            // txtSpiMasterTransData32
            // 
            this.txtSpiMasterTransData32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpiMasterTransData32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpiMasterTransData32.Location = new System.Drawing.Point(6, 19);
            this.txtSpiMasterTransData32.Name = "txtSpiMasterTransData32";
            this.txtSpiMasterTransData32.Size = new System.Drawing.Size(564, 20);
            this.txtSpiMasterTransData32.TabIndex = 29;
            this.txtSpiMasterTransData32.Text = "FF140123 5";
            this.txtSpiMasterTransData32.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSpiMasterTransData32_KeyDown);
            // 
            // TP_SPI_SignalCheck
            // 
            this.TP_SPI_SignalCheck.Controls.Add(this.groupBox8);
            this.TP_SPI_SignalCheck.Controls.Add(this.groupBox11);
            this.TP_SPI_SignalCheck.Controls.Add(this.txt_SignalCheckLog);
            this.TP_SPI_SignalCheck.Controls.Add(this.btn_SignalCheck);
            this.TP_SPI_SignalCheck.Controls.Add(this.dgv_SignalState);
            this.TP_SPI_SignalCheck.Location = new System.Drawing.Point(23, 4);
            this.TP_SPI_SignalCheck.Name = "TP_SPI_SignalCheck";
            this.TP_SPI_SignalCheck.Padding = new System.Windows.Forms.Padding(3);
            this.TP_SPI_SignalCheck.Size = new System.Drawing.Size(848, 557);
            this.TP_SPI_SignalCheck.TabIndex = 4;
            this.TP_SPI_SignalCheck.Text = "SignalCheck";
            this.TP_SPI_SignalCheck.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.num_SignalCheck_GrLow);
            this.groupBox8.Controls.Add(this.num_SignalCheck_YLow);
            this.groupBox8.Controls.Add(this.label1);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Location = new System.Drawing.Point(148, 307);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(130, 119);
            this.groupBox8.TabIndex = 52;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Expect Low (L)";
            // 
            // num_SignalCheck_GrLow
            // 
            this.num_SignalCheck_GrLow.DecimalPlaces = 2;
            this.num_SignalCheck_GrLow.Location = new System.Drawing.Point(61, 38);
            this.num_SignalCheck_GrLow.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.num_SignalCheck_GrLow.Name = "num_SignalCheck_GrLow";
            this.num_SignalCheck_GrLow.Size = new System.Drawing.Size(51, 20);
            this.num_SignalCheck_GrLow.TabIndex = 44;
            this.num_SignalCheck_GrLow.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // num_SignalCheck_YLow
            // 
            this.num_SignalCheck_YLow.DecimalPlaces = 2;
            this.num_SignalCheck_YLow.Location = new System.Drawing.Point(61, 88);
            this.num_SignalCheck_YLow.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.num_SignalCheck_YLow.Name = "num_SignalCheck_YLow";
            this.num_SignalCheck_YLow.Size = new System.Drawing.Size(51, 20);
            this.num_SignalCheck_YLow.TabIndex = 48;
            this.num_SignalCheck_YLow.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Green below:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Yellow below:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Controls.Add(this.num_SignalCheck_YHigh);
            this.groupBox11.Controls.Add(this.num_SignalCheck_GrHigh);
            this.groupBox11.Location = new System.Drawing.Point(6, 307);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(130, 119);
            this.groupBox11.TabIndex = 53;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Expect High (H)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Yellow above:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "Green above:";
            // 
            // num_SignalCheck_YHigh
            // 
            this.num_SignalCheck_YHigh.DecimalPlaces = 2;
            this.num_SignalCheck_YHigh.Location = new System.Drawing.Point(73, 88);
            this.num_SignalCheck_YHigh.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.num_SignalCheck_YHigh.Name = "num_SignalCheck_YHigh";
            this.num_SignalCheck_YHigh.Size = new System.Drawing.Size(51, 20);
            this.num_SignalCheck_YHigh.TabIndex = 49;
            this.num_SignalCheck_YHigh.Value = new decimal(new int[] { 25, 0, 0, 65536 });
            // 
            // num_SignalCheck_GrHigh
            // 
            this.num_SignalCheck_GrHigh.DecimalPlaces = 2;
            this.num_SignalCheck_GrHigh.Location = new System.Drawing.Point(73, 40);
            this.num_SignalCheck_GrHigh.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.num_SignalCheck_GrHigh.Name = "num_SignalCheck_GrHigh";
            this.num_SignalCheck_GrHigh.Size = new System.Drawing.Size(51, 20);
            this.num_SignalCheck_GrHigh.TabIndex = 47;
            this.num_SignalCheck_GrHigh.Value = new decimal(new int[] { 27, 0, 0, 65536 });
            // 
            // txt_SignalCheckLog
            // 
            this.txt_SignalCheckLog.AcceptsReturn = true;
            this.txt_SignalCheckLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_SignalCheckLog.Location = new System.Drawing.Point(104, 6);
            this.txt_SignalCheckLog.Multiline = true;
            this.txt_SignalCheckLog.Name = "txt_SignalCheckLog";
            this.txt_SignalCheckLog.Size = new System.Drawing.Size(418, 38);
            this.txt_SignalCheckLog.TabIndex = 45;
            this.txt_SignalCheckLog.Text = "-";
            // 
            // btn_SignalCheck
            // 
            this.btn_SignalCheck.Location = new System.Drawing.Point(6, 6);
            this.btn_SignalCheck.Name = "btn_SignalCheck";
            this.btn_SignalCheck.Size = new System.Drawing.Size(88, 24);
            this.btn_SignalCheck.TabIndex = 43;
            this.btn_SignalCheck.Text = "SignalCheck";
            this.btn_SignalCheck.UseVisualStyleBackColor = true;
            this.btn_SignalCheck.Click += new System.EventHandler(this.btn_SignalCheck_Click);
            // 
            // dgv_SignalState
            // 
            this.dgv_SignalState.AllowUserToAddRows = false;
            this.dgv_SignalState.AllowUserToDeleteRows = false;
            this.dgv_SignalState.AllowUserToResizeRows = false;
            this.dgv_SignalState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_SignalState.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_SignalState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_SignalState.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pin,
            this.Column6,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_SignalState.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_SignalState.Location = new System.Drawing.Point(0, 47);
            this.dgv_SignalState.Name = "dgv_SignalState";
            this.dgv_SignalState.RowHeadersVisible = false;
            this.dgv_SignalState.Size = new System.Drawing.Size(848, 254);
            this.dgv_SignalState.TabIndex = 42;
            // 
            // Pin
            // 
            this.Pin.HeaderText = "SourcePin";
            this.Pin.Name = "Pin";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "SensePin";
            this.Column6.Name = "Column6";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Signal";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Low State";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "High State";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "InPullDown";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "InPullUp";
            this.Column5.Name = "Column5";
            // 
            // chkSpicolorLoopback
            // 
            this.chkSpicolorLoopback.Checked = true;
            this.chkSpicolorLoopback.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpicolorLoopback.Location = new System.Drawing.Point(426, 2);
            this.chkSpicolorLoopback.Name = "chkSpicolorLoopback";
            this.chkSpicolorLoopback.Size = new System.Drawing.Size(258, 20);
            this.chkSpicolorLoopback.TabIndex = 40;
            this.chkSpicolorLoopback.Text = "Table: Yellow if Miso=Mosi (ignore 0 and 0xffff)";
            this.chkSpicolorLoopback.UseVisualStyleBackColor = true;
            // 
            // txt_hid_Spi1TxTarget
            // 
            this.txt_hid_Spi1TxTarget.Location = new System.Drawing.Point(343, 4);
            this.txt_hid_Spi1TxTarget.Name = "txt_hid_Spi1TxTarget";
            this.txt_hid_Spi1TxTarget.Size = new System.Drawing.Size(32, 20);
            this.txt_hid_Spi1TxTarget.TabIndex = 42;
            this.txt_hid_Spi1TxTarget.Text = "2";
            this.txt_hid_Spi1TxTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_hid_Spi1TxTarget.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_hid_Spi1TxTarget_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Cs line:";
            // 
            // lb_Cs_0
            // 
            this.lb_Cs_0.BackColor = System.Drawing.Color.Gainsboro;
            this.lb_Cs_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_0.Location = new System.Drawing.Point(186, 2);
            this.lb_Cs_0.Name = "lb_Cs_0";
            this.lb_Cs_0.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_0.TabIndex = 45;
            this.lb_Cs_0.Text = "0";
            this.lb_Cs_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // lb_Cs_1
            // 
            this.lb_Cs_1.BackColor = System.Drawing.Color.LimeGreen;
            this.lb_Cs_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_1.Location = new System.Drawing.Point(167, 2);
            this.lb_Cs_1.Name = "lb_Cs_1";
            this.lb_Cs_1.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_1.TabIndex = 45;
            this.lb_Cs_1.Text = "1";
            this.lb_Cs_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // lb_Cs_2
            // 
            this.lb_Cs_2.BackColor = System.Drawing.Color.Gainsboro;
            this.lb_Cs_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_2.Location = new System.Drawing.Point(148, 2);
            this.lb_Cs_2.Name = "lb_Cs_2";
            this.lb_Cs_2.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_2.TabIndex = 45;
            this.lb_Cs_2.Text = "2";
            this.lb_Cs_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // lb_Cs_3
            // 
            this.lb_Cs_3.BackColor = System.Drawing.Color.Gainsboro;
            this.lb_Cs_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_3.Location = new System.Drawing.Point(129, 2);
            this.lb_Cs_3.Name = "lb_Cs_3";
            this.lb_Cs_3.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_3.TabIndex = 45;
            this.lb_Cs_3.Text = "3";
            this.lb_Cs_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // lb_Cs_4
            // 
            this.lb_Cs_4.BackColor = System.Drawing.Color.Gainsboro;
            this.lb_Cs_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_4.Location = new System.Drawing.Point(110, 2);
            this.lb_Cs_4.Name = "lb_Cs_4";
            this.lb_Cs_4.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_4.TabIndex = 46;
            this.lb_Cs_4.Text = "4";
            this.lb_Cs_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // lb_Cs_5
            // 
            this.lb_Cs_5.BackColor = System.Drawing.Color.Gainsboro;
            this.lb_Cs_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_5.Location = new System.Drawing.Point(87, 2);
            this.lb_Cs_5.Name = "lb_Cs_5";
            this.lb_Cs_5.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_5.TabIndex = 45;
            this.lb_Cs_5.Text = "5";
            this.lb_Cs_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // lb_Cs_6
            // 
            this.lb_Cs_6.BackColor = System.Drawing.Color.Gainsboro;
            this.lb_Cs_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_6.Location = new System.Drawing.Point(68, 2);
            this.lb_Cs_6.Name = "lb_Cs_6";
            this.lb_Cs_6.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_6.TabIndex = 45;
            this.lb_Cs_6.Text = "6";
            this.lb_Cs_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // lb_Cs_7
            // 
            this.lb_Cs_7.BackColor = System.Drawing.Color.Gainsboro;
            this.lb_Cs_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cs_7.Location = new System.Drawing.Point(49, 2);
            this.lb_Cs_7.Name = "lb_Cs_7";
            this.lb_Cs_7.Size = new System.Drawing.Size(17, 22);
            this.lb_Cs_7.TabIndex = 46;
            this.lb_Cs_7.Text = "7";
            this.lb_Cs_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Cs_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Cs_xAll_MouseDown);
            // 
            // chk_CsSetup
            // 
            this.chk_CsSetup.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_CsSetup.Location = new System.Drawing.Point(209, 1);
            this.chk_CsSetup.Name = "chk_CsSetup";
            this.chk_CsSetup.Size = new System.Drawing.Size(63, 24);
            this.chk_CsSetup.TabIndex = 47;
            this.chk_CsSetup.Text = "CS setup";
            this.chk_CsSetup.UseVisualStyleBackColor = true;
            this.chk_CsSetup.CheckedChanged += new System.EventHandler(this.chk_CsSetup_CheckedChanged);
            // 
            // timer_loop
            // 
            this.timer_loop.Interval = 500;
            this.timer_loop.Tick += new System.EventHandler(this.timer_loop_Tick);
            // 
            // btn_hid_Spi1_ConfRead
            // 
            this.btn_hid_Spi1_ConfRead.Location = new System.Drawing.Point(626, 11);
            this.btn_hid_Spi1_ConfRead.Name = "btn_hid_Spi1_ConfRead";
            this.btn_hid_Spi1_ConfRead.Size = new System.Drawing.Size(46, 54);
            this.btn_hid_Spi1_ConfRead.TabIndex = 91;
            this.btn_hid_Spi1_ConfRead.Text = "Get SPI conf";
            this.btn_hid_Spi1_ConfRead.UseVisualStyleBackColor = true;
            this.btn_hid_Spi1_ConfRead.Click += new System.EventHandler(this.btn_hid_Spi1_ConfRead_Click);
            // 
            // UC_SPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chk_CsSetup);
            this.Controls.Add(this.lb_Cs_7);
            this.Controls.Add(this.lb_Cs_6);
            this.Controls.Add(this.lb_Cs_4);
            this.Controls.Add(this.lb_Cs_5);
            this.Controls.Add(this.lb_Cs_3);
            this.Controls.Add(this.lb_Cs_2);
            this.Controls.Add(this.lb_Cs_1);
            this.Controls.Add(this.lb_Cs_0);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkSpicolorLoopback);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tabControl_SPI);
            this.Controls.Add(this.txt_hid_Spi1TxTarget);
            this.Name = "UC_SPI";
            this.Size = new System.Drawing.Size(880, 595);
            this.tabControl_SPI.ResumeLayout(false);
            this.TP_SPI_Manual.ResumeLayout(false);
            this.TP_SPI_Manual.PerformLayout();
            this.groupBox_CsSetup.ResumeLayout(false);
            this.groupBox_CsSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Cs_UsedPins)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_SpiDebug.ResumeLayout(false);
            this.groupBox_SpiDebug.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.TP_SPI_Loop.ResumeLayout(false);
            this.TP_SPI_Loop.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_loop_TimerMs)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.TP_SPI_Table8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpiTrans8)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.TP_SPI_Table16.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpiTrans16)).EndInit();
            this.TP_SPI_Table32.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSpiTrans32)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.TP_SPI_SignalCheck.ResumeLayout(false);
            this.TP_SPI_SignalCheck.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_GrLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_YLow)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_YHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_SignalCheck_GrHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_SignalState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabControl tabControl_SPI;
        private System.Windows.Forms.TabPage TP_SPI_Manual;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btn_hid_Spi1_ConfWrite;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.CheckBox chk_hid_Spi1_ConfWait;
        private System.Windows.Forms.TextBox txt_hid_Spi1_ConfWaitTeiler;
        private System.Windows.Forms.TextBox txt_hid_Spi1_ConfWait;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox txt_hid_Spi1_ConfSpeed;
        private System.Windows.Forms.ComboBox cb_hid_Spi1_ConfSpeed;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton rad_hid_Spi1_ConfBits16;
        private System.Windows.Forms.RadioButton rad_hid_Spi1_ConfBits8;
        private System.Windows.Forms.GroupBox groupBox_SpiDebug;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_hid_Spi1TxArray32;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_hid_Spi1TxArray16;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_hid_Spi1TxArray8;
        private System.Windows.Forms.CheckBox chk_spi_manualLogAll;
        private System.Windows.Forms.TextBox txt_hid_Spi1Rx;
        private System.Windows.Forms.TabPage TP_SPI_Table8;
        private System.Windows.Forms.DataGridView DGVSpiTrans8;
        private System.Windows.Forms.CheckBox chkSpicolorLoopback;
        private System.Windows.Forms.Button btnSpiMasterTransClear8;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.TextBox txtSpiMasterTransData8;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox txtSpiTransCnt8;
        private System.Windows.Forms.TabPage TP_SPI_Table16;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtSpiTransCnt16;
        private System.Windows.Forms.Button btnSpiMasterTransClear16;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox txtSpiMasterTransData16;
        private System.Windows.Forms.DataGridView DGVSpiTrans16;
        private System.Windows.Forms.TabPage TP_SPI_Table32;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.TextBox txtSpiTransCnt32;
        private System.Windows.Forms.DataGridView DGVSpiTrans32;
        private System.Windows.Forms.Button btnSpiMasterTransClear32;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.TextBox txtSpiMasterTransData32;
        private System.Windows.Forms.TextBox txt_hid_Spi1TxTarget;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_log_clear;
        private System.Windows.Forms.CheckBox chk_log_FilterSingleZero;
        private System.Windows.Forms.Button btn_hid_Spi1_off;
        private System.Windows.Forms.ComboBox cb_hid_Spi_Port;
        private System.Windows.Forms.ComboBox cb_hid_Spi_Mode;
        private System.Windows.Forms.TabPage TP_SPI_SignalCheck;
        private System.Windows.Forms.Button btn_SignalCheck;
        private System.Windows.Forms.DataGridView dgv_SignalState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.TextBox txt_SignalCheckLog;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_Cs_0;
        private System.Windows.Forms.Label lb_Cs_1;
        private System.Windows.Forms.Label lb_Cs_2;
        private System.Windows.Forms.Label lb_Cs_3;
        private System.Windows.Forms.Label lb_Cs_4;
        private System.Windows.Forms.Label lb_Cs_5;
        private System.Windows.Forms.Label lb_Cs_6;
        private System.Windows.Forms.Label lb_Cs_7;
        private System.Windows.Forms.GroupBox groupBox_CsSetup;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_CsPin_7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_CsPin_6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_CsPin_5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_CsPin_4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_CsPin_3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_CsPin_2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_CsPin_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_CsPin_0;
        private System.Windows.Forms.CheckBox chk_CsSetup;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btn_Cs_WriteSetup;
        private System.Windows.Forms.NumericUpDown num_Cs_UsedPins;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage TP_SPI_Loop;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_loop_blocks;
        private System.Windows.Forms.TextBox txt_loop_Send1;
        private System.Windows.Forms.TextBox txt_loop_log;
        private System.Windows.Forms.Button btn_loop_Start;
        private System.Windows.Forms.Button btn_loop_stop;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rad_loop_8bit;
        private System.Windows.Forms.RadioButton rad_loop_32bit;
        private System.Windows.Forms.RadioButton rad_loop_16bit;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown num_loop_TimerMs;
        private System.Windows.Forms.CheckBox chk_loop_send1;
        private System.Windows.Forms.Button btn_loop_ClearLog;
        private System.Windows.Forms.Timer timer_loop;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chk_loop_send5;
        private System.Windows.Forms.TextBox txt_loop_Send5;
        private System.Windows.Forms.CheckBox chk_loop_send4;
        private System.Windows.Forms.TextBox txt_loop_Send4;
        private System.Windows.Forms.CheckBox chk_loop_send3;
        private System.Windows.Forms.TextBox txt_loop_Send3;
        private System.Windows.Forms.CheckBox chk_loop_send2;
        private System.Windows.Forms.TextBox txt_loop_Send2;
        private System.Windows.Forms.TextBox txt_loop_RxFilter_Contains;
        private System.Windows.Forms.RadioButton rad_loop_RxFilter_Contains;
        private System.Windows.Forms.RadioButton rad_loop_RxFilter_ShowAll;
        private System.Windows.Forms.RadioButton rad_loop_RxFilter_Lastchanged;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chk_loop_sendOnce3;
        private System.Windows.Forms.CheckBox chk_loop_sendOnce2;
        private System.Windows.Forms.CheckBox chk_loop_sendOnce1;
        private System.Windows.Forms.TextBox txt_loop_SendOnce3;
        private System.Windows.Forms.TextBox txt_loop_SendOnce2;
        private System.Windows.Forms.TextBox txt_loop_SendOnce1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.NumericUpDown num_SignalCheck_GrLow;
        private System.Windows.Forms.NumericUpDown num_SignalCheck_YLow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown num_SignalCheck_YHigh;
        private System.Windows.Forms.NumericUpDown num_SignalCheck_GrHigh;
        private System.Windows.Forms.Button btn_hid_Spi1_ConfRead;
    }
}
