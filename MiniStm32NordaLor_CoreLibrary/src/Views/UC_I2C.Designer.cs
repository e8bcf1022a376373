namespace MiniStm32NordaLor_CoreLibrary.Views
{
    partial class UC_I2C
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_SclPin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_SdaPin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Speed = new System.Windows.Forms.TextBox();
            this.btn_Setup = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Address = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Data = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.num_ReadCount = new System.Windows.Forms.NumericUpDown();
            this.btn_Write = new System.Windows.Forms.Button();
            this.btn_Read = new System.Windows.Forms.Button();
            this.btn_WriteRead = new System.Windows.Forms.Button();
            this.btn_Scan = new System.Windows.Forms.Button();
            this.num_ScanSlots = new System.Windows.Forms.NumericUpDown();
            this.btn_Debug = new System.Windows.Forms.Button();
            this.btn_ClearLog = new System.Windows.Forms.Button();
            this.txt_Log = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.num_ReadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ScanSlots)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SCL:";
            // 
            // txt_SclPin
            // 
            this.txt_SclPin.Location = new System.Drawing.Point(40, 6);
            this.txt_SclPin.Name = "txt_SclPin";
            this.txt_SclPin.Size = new System.Drawing.Size(40, 20);
            this.txt_SclPin.TabIndex = 1;
            this.txt_SclPin.Text = "B6";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "SDA:";
            // 
            // txt_SdaPin
            // 
            this.txt_SdaPin.Location = new System.Drawing.Point(124, 6);
            this.txt_SdaPin.Name = "txt_SdaPin";
            this.txt_SdaPin.Size = new System.Drawing.Size(40, 20);
            this.txt_SdaPin.TabIndex = 3;
            this.txt_SdaPin.Text = "B7";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(174, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Speed:";
            // 
            // txt_Speed
            // 
            this.txt_Speed.Location = new System.Drawing.Point(218, 6);
            this.txt_Speed.Name = "txt_Speed";
            this.txt_Speed.Size = new System.Drawing.Size(50, 20);
            this.txt_Speed.TabIndex = 5;
            this.txt_Speed.Text = "100";
            // 
            // btn_Setup
            // 
            this.btn_Setup.Location = new System.Drawing.Point(278, 4);
            this.btn_Setup.Name = "btn_Setup";
            this.btn_Setup.Size = new System.Drawing.Size(75, 23);
            this.btn_Setup.TabIndex = 6;
            this.btn_Setup.Text = "Setup";
            this.btn_Setup.UseVisualStyleBackColor = true;
            this.btn_Setup.Click += new System.EventHandler(this.btn_Setup_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Address (hex):";
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(84, 36);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(40, 20);
            this.txt_Address.TabIndex = 8;
            this.txt_Address.Text = "A0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(134, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Data (hex):";
            // 
            // txt_Data
            // 
            this.txt_Data.Location = new System.Drawing.Point(202, 36);
            this.txt_Data.Name = "txt_Data";
            this.txt_Data.Size = new System.Drawing.Size(160, 20);
            this.txt_Data.TabIndex = 10;
            this.txt_Data.Text = "00,05,11,22";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(372, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Read count:";
            // 
            // num_ReadCount
            // 
            this.num_ReadCount.Location = new System.Drawing.Point(441, 36);
            this.num_ReadCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_ReadCount.Name = "num_ReadCount";
            this.num_ReadCount.Size = new System.Drawing.Size(50, 20);
            this.num_ReadCount.TabIndex = 12;
            this.num_ReadCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // btn_Write
            // 
            this.btn_Write.Location = new System.Drawing.Point(6, 64);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(75, 23);
            this.btn_Write.TabIndex = 13;
            this.btn_Write.Text = "Write";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // btn_Read
            // 
            this.btn_Read.Location = new System.Drawing.Point(87, 64);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(75, 23);
            this.btn_Read.TabIndex = 14;
            this.btn_Read.Text = "Read";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // btn_WriteRead
            // 
            this.btn_WriteRead.Location = new System.Drawing.Point(168, 64);
            this.btn_WriteRead.Name = "btn_WriteRead";
            this.btn_WriteRead.Size = new System.Drawing.Size(85, 23);
            this.btn_WriteRead.TabIndex = 15;
            this.btn_WriteRead.Text = "Write+Read";
            this.btn_WriteRead.UseVisualStyleBackColor = true;
            this.btn_WriteRead.Click += new System.EventHandler(this.btn_WriteRead_Click);
            // 
            // btn_Scan
            // 
            this.btn_Scan.Location = new System.Drawing.Point(259, 64);
            this.btn_Scan.Name = "btn_Scan";
            this.btn_Scan.Size = new System.Drawing.Size(75, 23);
            this.btn_Scan.TabIndex = 16;
            this.btn_Scan.Text = "Scan";
            this.btn_Scan.UseVisualStyleBackColor = true;
            this.btn_Scan.Click += new System.EventHandler(this.btn_Scan_Click);
            // 
            // num_ScanSlots
            // 
            this.num_ScanSlots.Location = new System.Drawing.Point(340, 66);
            this.num_ScanSlots.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_ScanSlots.Name = "num_ScanSlots";
            this.num_ScanSlots.Size = new System.Drawing.Size(50, 20);
            this.num_ScanSlots.TabIndex = 17;
            this.num_ScanSlots.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // btn_Debug
            // 
            this.btn_Debug.Location = new System.Drawing.Point(400, 64);
            this.btn_Debug.Name = "btn_Debug";
            this.btn_Debug.Size = new System.Drawing.Size(75, 23);
            this.btn_Debug.TabIndex = 18;
            this.btn_Debug.Text = "Debug";
            this.btn_Debug.UseVisualStyleBackColor = true;
            this.btn_Debug.Click += new System.EventHandler(this.btn_Debug_Click);
            // 
            // btn_ClearLog
            // 
            this.btn_ClearLog.Location = new System.Drawing.Point(481, 64);
            this.btn_ClearLog.Name = "btn_ClearLog";
            this.btn_ClearLog.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearLog.TabIndex = 19;
            this.btn_ClearLog.Text = "Clear log";
            this.btn_ClearLog.UseVisualStyleBackColor = true;
            this.btn_ClearLog.Click += new System.EventHandler(this.btn_ClearLog_Click);
            // 
            // txt_Log
            // 
            this.txt_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Log.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txt_Log.Location = new System.Drawing.Point(6, 93);
            this.txt_Log.Multiline = true;
            this.txt_Log.Name = "txt_Log";
            this.txt_Log.ReadOnly = true;
            this.txt_Log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Log.Size = new System.Drawing.Size(729, 518);
            this.txt_Log.TabIndex = 20;
            this.txt_Log.WordWrap = false;
            // 
            // UC_I2C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_SclPin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_SdaPin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Speed);
            this.Controls.Add(this.btn_Setup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Address);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Data);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_ReadCount);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.btn_WriteRead);
            this.Controls.Add(this.btn_Scan);
            this.Controls.Add(this.num_ScanSlots);
            this.Controls.Add(this.btn_Debug);
            this.Controls.Add(this.btn_ClearLog);
            this.Controls.Add(this.txt_Log);
            this.Name = "UC_I2C";
            this.Size = new System.Drawing.Size(741, 616);
            ((System.ComponentModel.ISupportInitialize)(this.num_ReadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ScanSlots)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_SclPin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_SdaPin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Speed;
        private System.Windows.Forms.Button btn_Setup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Address;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_Data;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_ReadCount;
        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.Button btn_WriteRead;
        private System.Windows.Forms.Button btn_Scan;
        private System.Windows.Forms.NumericUpDown num_ScanSlots;
        private System.Windows.Forms.Button btn_Debug;
        private System.Windows.Forms.Button btn_ClearLog;
        private System.Windows.Forms.TextBox txt_Log;
    }
}
