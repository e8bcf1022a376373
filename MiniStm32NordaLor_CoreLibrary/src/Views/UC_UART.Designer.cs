namespace MiniStm32NordaLor_CoreLibrary.Views
{
    partial class UC_UART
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
            this.txt_rx_log = new System.Windows.Forms.TextBox();
            this.txt_send_txt = new System.Windows.Forms.TextBox();
            this.txt_send_bytes = new System.Windows.Forms.TextBox();
            this.label_Port = new System.Windows.Forms.Label();
            this.group_setup = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.num_WriteRead_txt_NrOfBytes = new System.Windows.Forms.NumericUpDown();
            this.num_WriteRead_byte_NrOfBytes = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_WriteRead_byte = new System.Windows.Forms.TextBox();
            this.txt_WriteRead_txt = new System.Windows.Forms.TextBox();
            this.num_endByte = new System.Windows.Forms.NumericUpDown();
            this.chk_add_EndBytes = new System.Windows.Forms.CheckBox();
            this.txt_rs232_baud = new System.Windows.Forms.TextBox();
            this.CB_RS232_baud = new System.Windows.Forms.ComboBox();
            this.btnUartSetupBaud = new System.Windows.Forms.Button();
            this.btn_log_Clear = new System.Windows.Forms.Button();
            this.chk_setup = new System.Windows.Forms.CheckBox();
            this.num_uart_ReadBytes = new System.Windows.Forms.NumericUpDown();
            this.btn_uart_readBytes = new System.Windows.Forms.Button();
            this.rad_mode_Txt = new System.Windows.Forms.RadioButton();
            this.rad_mode_byte = new System.Windows.Forms.RadioButton();
            this.num_uart_poll = new System.Windows.Forms.NumericUpDown();
            this.timer_Poll = new System.Windows.Forms.Timer(this.components);
            this.chk_uart_poll = new System.Windows.Forms.CheckBox();
            this.group_setup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_WriteRead_txt_NrOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_WriteRead_byte_NrOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_endByte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_uart_ReadBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_uart_poll)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_rx_log
            // 
            this.txt_rx_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_rx_log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_rx_log.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rx_log.Location = new System.Drawing.Point(3, 50);
            this.txt_rx_log.Multiline = true;
            this.txt_rx_log.Name = "txt_rx_log";
            this.txt_rx_log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_rx_log.Size = new System.Drawing.Size(715, 246);
            this.txt_rx_log.TabIndex = 28;
            // 
            // txt_send_txt
            // 
            this.txt_send_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_send_txt.Location = new System.Drawing.Point(236, 4);
            this.txt_send_txt.Name = "txt_send_txt";
            this.txt_send_txt.Size = new System.Drawing.Size(240, 20);
            this.txt_send_txt.TabIndex = 29;
            this.txt_send_txt.Text = "nuc";
            this.txt_send_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_send_txt_KeyDown);
            // 
            // txt_send_bytes
            // 
            this.txt_send_bytes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_send_bytes.Location = new System.Drawing.Point(236, 26);
            this.txt_send_bytes.Name = "txt_send_bytes";
            this.txt_send_bytes.Size = new System.Drawing.Size(240, 20);
            this.txt_send_bytes.TabIndex = 29;
            this.txt_send_bytes.Text = "84 101 115 116 32 84 101 120 116 46 46 46";
            this.txt_send_bytes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_send_bytes_KeyDown);
            // 
            // label_Port
            // 
            this.label_Port.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Port.BackColor = System.Drawing.Color.Black;
            this.label_Port.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Port.ForeColor = System.Drawing.Color.White;
            this.label_Port.Location = new System.Drawing.Point(611, 0);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(110, 27);
            this.label_Port.TabIndex = 31;
            this.label_Port.Text = "UART #";
            this.label_Port.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // group_setup
            // 
            this.group_setup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.group_setup.Controls.Add(this.label1);
            this.group_setup.Controls.Add(this.num_WriteRead_txt_NrOfBytes);
            this.group_setup.Controls.Add(this.num_WriteRead_byte_NrOfBytes);
            this.group_setup.Controls.Add(this.label3);
            this.group_setup.Controls.Add(this.label4);
            this.group_setup.Controls.Add(this.txt_WriteRead_byte);
            this.group_setup.Controls.Add(this.txt_WriteRead_txt);
            this.group_setup.Controls.Add(this.num_endByte);
            this.group_setup.Controls.Add(this.chk_add_EndBytes);
            this.group_setup.Controls.Add(this.txt_rs232_baud);
            this.group_setup.Controls.Add(this.CB_RS232_baud);
            this.group_setup.Controls.Add(this.btnUartSetupBaud);
            this.group_setup.Location = new System.Drawing.Point(403, 61);
            this.group_setup.Name = "group_setup";
            this.group_setup.Size = new System.Drawing.Size(288, 155);
            this.group_setup.TabIndex = 32;
            this.group_setup.TabStop = false;
            this.group_setup.Text = "Uart Setup";
            this.group_setup.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 118;
            this.label1.Text = "Write read:";
            // 
            // num_WriteRead_txt_NrOfBytes
            // 
            this.num_WriteRead_txt_NrOfBytes.Location = new System.Drawing.Point(235, 102);
            this.num_WriteRead_txt_NrOfBytes.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_WriteRead_txt_NrOfBytes.Name = "num_WriteRead_txt_NrOfBytes";
            this.num_WriteRead_txt_NrOfBytes.Size = new System.Drawing.Size(43, 20);
            this.num_WriteRead_txt_NrOfBytes.TabIndex = 117;
            this.num_WriteRead_txt_NrOfBytes.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // num_WriteRead_byte_NrOfBytes
            // 
            this.num_WriteRead_byte_NrOfBytes.Location = new System.Drawing.Point(235, 125);
            this.num_WriteRead_byte_NrOfBytes.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_WriteRead_byte_NrOfBytes.Name = "num_WriteRead_byte_NrOfBytes";
            this.num_WriteRead_byte_NrOfBytes.Size = new System.Drawing.Size(43, 20);
            this.num_WriteRead_byte_NrOfBytes.TabIndex = 117;
            this.num_WriteRead_byte_NrOfBytes.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 115;
            this.label3.Text = "Send Bytes:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 116;
            this.label4.Text = "Send Txt:";
            // 
            // txt_WriteRead_byte
            // 
            this.txt_WriteRead_byte.Location = new System.Drawing.Point(80, 126);
            this.txt_WriteRead_byte.Name = "txt_WriteRead_byte";
            this.txt_WriteRead_byte.Size = new System.Drawing.Size(149, 20);
            this.txt_WriteRead_byte.TabIndex = 113;
            this.txt_WriteRead_byte.Text = "1 6 0 9 0 0 89 200";
            this.txt_WriteRead_byte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_WriteRead_byte_KeyDown);
            // 
            // txt_WriteRead_txt
            // 
            this.txt_WriteRead_txt.Location = new System.Drawing.Point(80, 102);
            this.txt_WriteRead_txt.Name = "txt_WriteRead_txt";
            this.txt_WriteRead_txt.Size = new System.Drawing.Size(149, 20);
            this.txt_WriteRead_txt.TabIndex = 114;
            this.txt_WriteRead_txt.Text = "nuc";
            this.txt_WriteRead_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_WriteRead_txt_KeyDown);
            // 
            // num_endByte
            // 
            this.num_endByte.Location = new System.Drawing.Point(117, 53);
            this.num_endByte.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_endByte.Name = "num_endByte";
            this.num_endByte.Size = new System.Drawing.Size(43, 20);
            this.num_endByte.TabIndex = 112;
            this.num_endByte.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // chk_add_EndBytes
            // 
            this.chk_add_EndBytes.Checked = true;
            this.chk_add_EndBytes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_add_EndBytes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_add_EndBytes.Location = new System.Drawing.Point(6, 42);
            this.chk_add_EndBytes.Name = "chk_add_EndBytes";
            this.chk_add_EndBytes.Size = new System.Drawing.Size(104, 40);
            this.chk_add_EndBytes.TabIndex = 56;
            this.chk_add_EndBytes.Text = "add byte after transmission:";
            this.chk_add_EndBytes.UseVisualStyleBackColor = true;
            // 
            // txt_rs232_baud
            // 
            this.txt_rs232_baud.Location = new System.Drawing.Point(87, 16);
            this.txt_rs232_baud.Name = "txt_rs232_baud";
            this.txt_rs232_baud.Size = new System.Drawing.Size(73, 20);
            this.txt_rs232_baud.TabIndex = 55;
            // 
            // CB_RS232_baud
            // 
            this.CB_RS232_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_RS232_baud.FormattingEnabled = true;
            this.CB_RS232_baud.Items.AddRange(new object[] {
            "921600",
            "230400",
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "4800",
            "2400"});
            this.CB_RS232_baud.Location = new System.Drawing.Point(6, 15);
            this.CB_RS232_baud.Name = "CB_RS232_baud";
            this.CB_RS232_baud.Size = new System.Drawing.Size(75, 21);
            this.CB_RS232_baud.TabIndex = 54;
            this.CB_RS232_baud.SelectedIndexChanged += new System.EventHandler(this.CB_RS232_baud_SelectedIndexChanged);
            // 
            // btnUartSetupBaud
            // 
            this.btnUartSetupBaud.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUartSetupBaud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUartSetupBaud.Location = new System.Drawing.Point(166, 15);
            this.btnUartSetupBaud.Name = "btnUartSetupBaud";
            this.btnUartSetupBaud.Size = new System.Drawing.Size(112, 21);
            this.btnUartSetupBaud.TabIndex = 53;
            this.btnUartSetupBaud.Text = "Init Uart with baud";
            this.btnUartSetupBaud.UseVisualStyleBackColor = false;
            this.btnUartSetupBaud.Click += new System.EventHandler(this.btnUartSetupBaud_Click);
            // 
            // btn_log_Clear
            // 
            this.btn_log_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_log_Clear.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_log_Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_log_Clear.Location = new System.Drawing.Point(553, 2);
            this.btn_log_Clear.Name = "btn_log_Clear";
            this.btn_log_Clear.Size = new System.Drawing.Size(52, 44);
            this.btn_log_Clear.TabIndex = 54;
            this.btn_log_Clear.Text = "Clear";
            this.btn_log_Clear.UseVisualStyleBackColor = false;
            this.btn_log_Clear.Click += new System.EventHandler(this.btn_log_Clear_Click);
            // 
            // chk_setup
            // 
            this.chk_setup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_setup.Appearance = System.Windows.Forms.Appearance.Button;
            this.chk_setup.Location = new System.Drawing.Point(493, 2);
            this.chk_setup.Name = "chk_setup";
            this.chk_setup.Size = new System.Drawing.Size(54, 44);
            this.chk_setup.TabIndex = 55;
            this.chk_setup.Text = "show Setup";
            this.chk_setup.UseVisualStyleBackColor = true;
            this.chk_setup.CheckedChanged += new System.EventHandler(this.chk_setup_CheckedChanged);
            // 
            // num_uart_ReadBytes
            // 
            this.num_uart_ReadBytes.Location = new System.Drawing.Point(95, 5);
            this.num_uart_ReadBytes.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_uart_ReadBytes.Name = "num_uart_ReadBytes";
            this.num_uart_ReadBytes.Size = new System.Drawing.Size(43, 20);
            this.num_uart_ReadBytes.TabIndex = 113;
            this.num_uart_ReadBytes.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // btn_uart_readBytes
            // 
            this.btn_uart_readBytes.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_uart_readBytes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_uart_readBytes.Location = new System.Drawing.Point(3, 4);
            this.btn_uart_readBytes.Name = "btn_uart_readBytes";
            this.btn_uart_readBytes.Size = new System.Drawing.Size(86, 21);
            this.btn_uart_readBytes.TabIndex = 114;
            this.btn_uart_readBytes.Text = "read";
            this.btn_uart_readBytes.UseVisualStyleBackColor = false;
            this.btn_uart_readBytes.Click += new System.EventHandler(this.btn_uart_readBytes_Click);
            // 
            // rad_mode_Txt
            // 
            this.rad_mode_Txt.AutoSize = true;
            this.rad_mode_Txt.Checked = true;
            this.rad_mode_Txt.Location = new System.Drawing.Point(144, 5);
            this.rad_mode_Txt.Name = "rad_mode_Txt";
            this.rad_mode_Txt.Size = new System.Drawing.Size(76, 17);
            this.rad_mode_Txt.TabIndex = 115;
            this.rad_mode_Txt.TabStop = true;
            this.rad_mode_Txt.Text = "TextMode:";
            this.rad_mode_Txt.UseVisualStyleBackColor = true;
            // 
            // rad_mode_byte
            // 
            this.rad_mode_byte.AutoSize = true;
            this.rad_mode_byte.Location = new System.Drawing.Point(144, 27);
            this.rad_mode_byte.Name = "rad_mode_byte";
            this.rad_mode_byte.Size = new System.Drawing.Size(76, 17);
            this.rad_mode_byte.TabIndex = 116;
            this.rad_mode_byte.Text = "ByteMode:";
            this.rad_mode_byte.UseVisualStyleBackColor = true;
            // 
            // num_uart_poll
            // 
            this.num_uart_poll.Location = new System.Drawing.Point(74, 27);
            this.num_uart_poll.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.num_uart_poll.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_uart_poll.Name = "num_uart_poll";
            this.num_uart_poll.Size = new System.Drawing.Size(64, 20);
            this.num_uart_poll.TabIndex = 117;
            this.num_uart_poll.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // timer_Poll
            // 
            this.timer_Poll.Interval = 500;
            this.timer_Poll.Tick += new System.EventHandler(this.timer_Poll_Tick);
            // 
            // chk_uart_poll
            // 
            this.chk_uart_poll.AutoSize = true;
            this.chk_uart_poll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_uart_poll.Location = new System.Drawing.Point(7, 29);
            this.chk_uart_poll.Name = "chk_uart_poll";
            this.chk_uart_poll.Size = new System.Drawing.Size(61, 17);
            this.chk_uart_poll.TabIndex = 118;
            this.chk_uart_poll.Text = "Poll mS:";
            this.chk_uart_poll.UseVisualStyleBackColor = true;
            this.chk_uart_poll.CheckedChanged += new System.EventHandler(this.chk_uart_poll_CheckedChanged);
            // 
            // UC_UART
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chk_uart_poll);
            this.Controls.Add(this.num_uart_poll);
            this.Controls.Add(this.rad_mode_byte);
            this.Controls.Add(this.rad_mode_Txt);
            this.Controls.Add(this.btn_uart_readBytes);
            this.Controls.Add(this.num_uart_ReadBytes);
            this.Controls.Add(this.chk_setup);
            this.Controls.Add(this.btn_log_Clear);
            this.Controls.Add(this.group_setup);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.txt_rx_log);
            this.Controls.Add(this.txt_send_bytes);
            this.Controls.Add(this.txt_send_txt);
            this.Name = "UC_UART";
            this.Size = new System.Drawing.Size(721, 303);
            this.group_setup.ResumeLayout(false);
            this.group_setup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_WriteRead_txt_NrOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_WriteRead_byte_NrOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_endByte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_uart_ReadBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_uart_poll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txt_rx_log;
        private System.Windows.Forms.TextBox txt_send_txt;
        private System.Windows.Forms.TextBox txt_send_bytes;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.GroupBox group_setup;
        private System.Windows.Forms.TextBox txt_rs232_baud;
        private System.Windows.Forms.ComboBox CB_RS232_baud;
        private System.Windows.Forms.Button btnUartSetupBaud;
        private System.Windows.Forms.Button btn_log_Clear;
        private System.Windows.Forms.CheckBox chk_add_EndBytes;
        private System.Windows.Forms.CheckBox chk_setup;
        private System.Windows.Forms.NumericUpDown num_endByte;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_WriteRead_byte;
        private System.Windows.Forms.TextBox txt_WriteRead_txt;
        private System.Windows.Forms.NumericUpDown num_WriteRead_txt_NrOfBytes;
        private System.Windows.Forms.NumericUpDown num_WriteRead_byte_NrOfBytes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_uart_ReadBytes;
        private System.Windows.Forms.Button btn_uart_readBytes;
        private System.Windows.Forms.RadioButton rad_mode_Txt;
        private System.Windows.Forms.RadioButton rad_mode_byte;
        private System.Windows.Forms.NumericUpDown num_uart_poll;
        private System.Windows.Forms.Timer timer_Poll;
        private System.Windows.Forms.CheckBox chk_uart_poll;
    }
}
