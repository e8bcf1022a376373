namespace MiniStm32NordaLor_CoreLibrary.Components
{
	partial class SubUC_AInput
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
			this.txt_Label = new System.Windows.Forms.TextBox();
			this.chk_Active = new System.Windows.Forms.CheckBox();
			this.label_pin = new System.Windows.Forms.Label();
			this.txt_value = new System.Windows.Forms.TextBox();
			this.cb_ValueType = new System.Windows.Forms.ComboBox();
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
			this.chk_Active.Location = new System.Drawing.Point(3, 7);
			this.chk_Active.Name = "chk_Active";
			this.chk_Active.Size = new System.Drawing.Size(12, 11);
			this.chk_Active.TabIndex = 3;
			this.chk_Active.UseVisualStyleBackColor = false;
			// 
			// label_pin
			// 
			this.label_pin.BackColor = System.Drawing.Color.Transparent;
			this.label_pin.ForeColor = System.Drawing.Color.Black;
			this.label_pin.Location = new System.Drawing.Point(17, 2);
			this.label_pin.Name = "label_pin";
			this.label_pin.Size = new System.Drawing.Size(27, 23);
			this.label_pin.TabIndex = 7;
			this.label_pin.Text = "A88";
			this.label_pin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_value
			// 
			this.txt_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_value.Location = new System.Drawing.Point(47, 26);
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
			this.cb_ValueType.Location = new System.Drawing.Point(3, 30);
			this.cb_ValueType.Name = "cb_ValueType";
			this.cb_ValueType.Size = new System.Drawing.Size(41, 21);
			this.cb_ValueType.TabIndex = 9;
			// 
			// SubUC_AInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.cb_ValueType);
			this.Controls.Add(this.txt_value);
			this.Controls.Add(this.label_pin);
			this.Controls.Add(this.chk_Active);
			this.Controls.Add(this.txt_Label);
			this.Name = "SubUC_AInput";
			this.Size = new System.Drawing.Size(180, 62);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox txt_Label;
		private System.Windows.Forms.CheckBox chk_Active;
		private System.Windows.Forms.Label label_pin;
		private System.Windows.Forms.TextBox txt_value;
		private System.Windows.Forms.ComboBox cb_ValueType;
	}
}
