namespace MiniStm32NordaLor_CoreLibrary.Components
{
    partial class SubUC_PowerSupply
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_Label = new System.Windows.Forms.TextBox();
            this.chk_Active = new System.Windows.Forms.CheckBox();
            this.label_pinIn = new System.Windows.Forms.Label();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.cb_ValueType = new System.Windows.Forms.ComboBox();
            this.label_pinOut = new System.Windows.Forms.Label();
            this.btn_Set_Low = new System.Windows.Forms.Button();
            this.btn_Set_High = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_Label
            // 
            this.txt_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Label.Location = new System.Drawing.Point(47, 3);
            this.txt_Label.Name = "txt_Label";
            this.txt_Label.Size = new System.Drawing.Size(127, 20);
            this.txt_Label.TabIndex = 1;
            this.txt_Label.Text = "++++_++++_++++_++++_";
            // 
            // chk_Active
            // 
            this.chk_Active.AutoSize = true;
            this.chk_Active.BackColor = System.Drawing.Color.Transparent;
            this.chk_Active.Checked = true;
            this.chk_Active.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Active.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_Active.Location = new System.Drawing.Point(3, 63);
            this.chk_Active.Name = "chk_Active";
            this.chk_Active.Size = new System.Drawing.Size(12, 11);
            this.chk_Active.TabIndex = 3;
            this.chk_Active.UseVisualStyleBackColor = false;
            // 
            // label_pinIn
            // 
            this.label_pinIn.BackColor = System.Drawing.Color.Transparent;
            this.label_pinIn.ForeColor = System.Drawing.Color.Black;
            this.label_pinIn.Location = new System.Drawing.Point(17, 58);
            this.label_pinIn.Name = "label_pinIn";
            this.label_pinIn.Size = new System.Drawing.Size(27, 23);
            this.label_pinIn.TabIndex = 7;
            this.label_pinIn.Text = "A88";
            this.label_pinIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_value
            // 
            this.txt_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_value.Location = new System.Drawing.Point(47, 53);
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(127, 29);
            this.txt_value.TabIndex = 8;
            this.txt_value.Text = "8888";
            this.txt_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_ValueType
            // 
            this.cb_ValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ValueType.DropDownWidth = 141;
            this.cb_ValueType.FormattingEnabled = true;
            this.cb_ValueType.Items.AddRange(new object[] {
            "Cnt ",
            "Volt (use vref)",
            "mA (use MAX471)"});
            this.cb_ValueType.Location = new System.Drawing.Point(3, 3);
            this.cb_ValueType.Name = "cb_ValueType";
            this.cb_ValueType.Size = new System.Drawing.Size(41, 21);
            this.cb_ValueType.TabIndex = 9;
            // 
            // label_pinOut
            // 
            this.label_pinOut.BackColor = System.Drawing.Color.Transparent;
            this.label_pinOut.ForeColor = System.Drawing.Color.Black;
            this.label_pinOut.Location = new System.Drawing.Point(96, 25);
            this.label_pinOut.Name = "label_pinOut";
            this.label_pinOut.Size = new System.Drawing.Size(27, 23);
            this.label_pinOut.TabIndex = 7;
            this.label_pinOut.Text = "A88";
            this.label_pinOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Set_Low
            // 
            this.btn_Set_Low.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Set_Low.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_Low.Location = new System.Drawing.Point(47, 25);
            this.btn_Set_Low.Name = "btn_Set_Low";
            this.btn_Set_Low.Size = new System.Drawing.Size(43, 24);
            this.btn_Set_Low.TabIndex = 10;
            this.btn_Set_Low.Text = "OFF";
            this.btn_Set_Low.UseVisualStyleBackColor = false;
            this.btn_Set_Low.Click += new System.EventHandler(this.btn_Set_Low_Click);
            // 
            // btn_Set_High
            // 
            this.btn_Set_High.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Set_High.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_High.Location = new System.Drawing.Point(133, 25);
            this.btn_Set_High.Name = "btn_Set_High";
            this.btn_Set_High.Size = new System.Drawing.Size(41, 24);
            this.btn_Set_High.TabIndex = 11;
            this.btn_Set_High.Text = "ON";
            this.btn_Set_High.UseVisualStyleBackColor = false;
            this.btn_Set_High.Click += new System.EventHandler(this.btn_Set_High_Click);
            // 
            // SubUC_PowerSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btn_Set_Low);
            this.Controls.Add(this.btn_Set_High);
            this.Controls.Add(this.cb_ValueType);
            this.Controls.Add(this.txt_value);
            this.Controls.Add(this.label_pinOut);
            this.Controls.Add(this.label_pinIn);
            this.Controls.Add(this.chk_Active);
            this.Controls.Add(this.txt_Label);
            this.Name = "SubUC_PowerSupply";
            this.Size = new System.Drawing.Size(177, 85);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Label;
        private System.Windows.Forms.CheckBox chk_Active;
        private System.Windows.Forms.Label label_pinIn;
        private System.Windows.Forms.TextBox txt_value;
        private System.Windows.Forms.ComboBox cb_ValueType;
        private System.Windows.Forms.Label label_pinOut;
        private System.Windows.Forms.Button btn_Set_Low;
        private System.Windows.Forms.Button btn_Set_High;
    }
}
