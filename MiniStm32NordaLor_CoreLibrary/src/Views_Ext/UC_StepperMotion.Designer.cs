namespace MiniStm32NordaLor_CoreLibrary.Views_Ext
{
    partial class UC_StepperMotion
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
            this.num_Motor = new System.Windows.Forms.NumericUpDown();
            this.chk_DirectionUp = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_Steps = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.num_Timeout = new System.Windows.Forms.NumericUpDown();
            this.btn_Move = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.num_HomingMaxSteps = new System.Windows.Forms.NumericUpDown();
            this.btn_Homing = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.num_PosLR = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num_PosUD = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.num_PosFoc = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_PosMode = new System.Windows.Forms.NumericUpDown();
            this.btn_MoveToPos = new System.Windows.Forms.Button();
            this.btn_Status = new System.Windows.Forms.Button();
            this.btn_ClearLog = new System.Windows.Forms.Button();
            this.txt_Log = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.num_Motor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Steps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_HomingMaxSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosLR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosFoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosMode)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Motor:";
            // 
            // num_Motor
            // 
            this.num_Motor.Location = new System.Drawing.Point(50, 6);
            this.num_Motor.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_Motor.Name = "num_Motor";
            this.num_Motor.Size = new System.Drawing.Size(45, 20);
            this.num_Motor.TabIndex = 1;
            // 
            // chk_DirectionUp
            // 
            this.chk_DirectionUp.AutoSize = true;
            this.chk_DirectionUp.Checked = true;
            this.chk_DirectionUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DirectionUp.Location = new System.Drawing.Point(105, 8);
            this.chk_DirectionUp.Name = "chk_DirectionUp";
            this.chk_DirectionUp.Size = new System.Drawing.Size(45, 17);
            this.chk_DirectionUp.TabIndex = 2;
            this.chk_DirectionUp.Text = "Up";
            this.chk_DirectionUp.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(156, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Steps:";
            // 
            // num_Steps
            // 
            this.num_Steps.Location = new System.Drawing.Point(196, 6);
            this.num_Steps.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_Steps.Name = "num_Steps";
            this.num_Steps.Size = new System.Drawing.Size(65, 20);
            this.num_Steps.TabIndex = 4;
            this.num_Steps.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(271, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Timeout ms:";
            // 
            // num_Timeout
            // 
            this.num_Timeout.Location = new System.Drawing.Point(342, 6);
            this.num_Timeout.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_Timeout.Name = "num_Timeout";
            this.num_Timeout.Size = new System.Drawing.Size(65, 20);
            this.num_Timeout.TabIndex = 6;
            this.num_Timeout.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // btn_Move
            // 
            this.btn_Move.Location = new System.Drawing.Point(6, 34);
            this.btn_Move.Name = "btn_Move";
            this.btn_Move.Size = new System.Drawing.Size(90, 23);
            this.btn_Move.TabIndex = 7;
            this.btn_Move.Text = "Move steps";
            this.btn_Move.UseVisualStyleBackColor = true;
            this.btn_Move.Click += new System.EventHandler(this.btn_Move_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(102, 34);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(75, 23);
            this.btn_Stop.TabIndex = 8;
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Homing max steps:";
            // 
            // num_HomingMaxSteps
            // 
            this.num_HomingMaxSteps.Location = new System.Drawing.Point(100, 66);
            this.num_HomingMaxSteps.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_HomingMaxSteps.Name = "num_HomingMaxSteps";
            this.num_HomingMaxSteps.Size = new System.Drawing.Size(65, 20);
            this.num_HomingMaxSteps.TabIndex = 10;
            this.num_HomingMaxSteps.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // btn_Homing
            // 
            this.btn_Homing.Location = new System.Drawing.Point(175, 64);
            this.btn_Homing.Name = "btn_Homing";
            this.btn_Homing.Size = new System.Drawing.Size(75, 23);
            this.btn_Homing.TabIndex = 11;
            this.btn_Homing.Text = "Homing";
            this.btn_Homing.UseVisualStyleBackColor = true;
            this.btn_Homing.Click += new System.EventHandler(this.btn_Homing_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "LR:";
            // 
            // num_PosLR
            // 
            this.num_PosLR.Location = new System.Drawing.Point(34, 96);
            this.num_PosLR.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_PosLR.Name = "num_PosLR";
            this.num_PosLR.Size = new System.Drawing.Size(65, 20);
            this.num_PosLR.TabIndex = 13;
            this.num_PosLR.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(105, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "UD:";
            // 
            // num_PosUD
            // 
            this.num_PosUD.Location = new System.Drawing.Point(134, 96);
            this.num_PosUD.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_PosUD.Name = "num_PosUD";
            this.num_PosUD.Size = new System.Drawing.Size(65, 20);
            this.num_PosUD.TabIndex = 15;
            this.num_PosUD.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(205, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Foc:";
            // 
            // num_PosFoc
            // 
            this.num_PosFoc.Location = new System.Drawing.Point(238, 96);
            this.num_PosFoc.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_PosFoc.Name = "num_PosFoc";
            this.num_PosFoc.Size = new System.Drawing.Size(65, 20);
            this.num_PosFoc.TabIndex = 17;
            this.num_PosFoc.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(309, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Mode:";
            // 
            // num_PosMode
            // 
            this.num_PosMode.Location = new System.Drawing.Point(350, 96);
            this.num_PosMode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_PosMode.Name = "num_PosMode";
            this.num_PosMode.Size = new System.Drawing.Size(45, 20);
            this.num_PosMode.TabIndex = 19;
            // 
            // btn_MoveToPos
            // 
            this.btn_MoveToPos.Location = new System.Drawing.Point(405, 94);
            this.btn_MoveToPos.Name = "btn_MoveToPos";
            this.btn_MoveToPos.Size = new System.Drawing.Size(100, 23);
            this.btn_MoveToPos.TabIndex = 20;
            this.btn_MoveToPos.Text = "Move to position";
            this.btn_MoveToPos.UseVisualStyleBackColor = true;
            this.btn_MoveToPos.Click += new System.EventHandler(this.btn_MoveToPos_Click);
            // 
            // btn_Status
            // 
            this.btn_Status.Location = new System.Drawing.Point(6, 126);
            this.btn_Status.Name = "btn_Status";
            this.btn_Status.Size = new System.Drawing.Size(75, 23);
            this.btn_Status.TabIndex = 21;
            this.btn_Status.Text = "Status";
            this.btn_Status.UseVisualStyleBackColor = true;
            this.btn_Status.Click += new System.EventHandler(this.btn_Status_Click);
            // 
            // btn_ClearLog
            // 
            this.btn_ClearLog.Location = new System.Drawing.Point(87, 126);
            this.btn_ClearLog.Name = "btn_ClearLog";
            this.btn_ClearLog.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearLog.TabIndex = 22;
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
            this.txt_Log.Location = new System.Drawing.Point(6, 155);
            this.txt_Log.Multiline = true;
            this.txt_Log.Name = "txt_Log";
            this.txt_Log.ReadOnly = true;
            this.txt_Log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Log.Size = new System.Drawing.Size(743, 488);
            this.txt_Log.TabIndex = 23;
            this.txt_Log.WordWrap = false;
            // 
            // UC_StepperMotion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.num_Motor);
            this.Controls.Add(this.chk_DirectionUp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_Steps);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.num_Timeout);
            this.Controls.Add(this.btn_Move);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_HomingMaxSteps);
            this.Controls.Add(this.btn_Homing);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_PosLR);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_PosUD);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.num_PosFoc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.num_PosMode);
            this.Controls.Add(this.btn_MoveToPos);
            this.Controls.Add(this.btn_Status);
            this.Controls.Add(this.btn_ClearLog);
            this.Controls.Add(this.txt_Log);
            this.Name = "UC_StepperMotion";
            this.Size = new System.Drawing.Size(755, 648);
            ((System.ComponentModel.ISupportInitialize)(this.num_Motor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Steps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Timeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_HomingMaxSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosLR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosFoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PosMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_Motor;
        private System.Windows.Forms.CheckBox chk_DirectionUp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_Steps;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_Timeout;
        private System.Windows.Forms.Button btn_Move;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_HomingMaxSteps;
        private System.Windows.Forms.Button btn_Homing;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_PosLR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown num_PosUD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_PosFoc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_PosMode;
        private System.Windows.Forms.Button btn_MoveToPos;
        private System.Windows.Forms.Button btn_Status;
        private System.Windows.Forms.Button btn_ClearLog;
        private System.Windows.Forms.TextBox txt_Log;
    }
}
