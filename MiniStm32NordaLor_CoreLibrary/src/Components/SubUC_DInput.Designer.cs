namespace MiniStm32NordaLor_CoreLibrary.Components
{
	partial class SubUC_DInput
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
			this.label_Value = new System.Windows.Forms.Label();
			this.chk_Active = new System.Windows.Forms.CheckBox();
			this.label_pin = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txt_Label
			// 
			this.txt_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_Label.Location = new System.Drawing.Point(50, 3);
			this.txt_Label.Name = "txt_Label";
			this.txt_Label.Size = new System.Drawing.Size(150, 20);
			this.txt_Label.TabIndex = 1;
			this.txt_Label.Text = "++++_++++_++++_++++_";
			// 
			// label_Value
			// 
			this.label_Value.BackColor = System.Drawing.Color.Gainsboro;
			this.label_Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_Value.Location = new System.Drawing.Point(206, 3);
			this.label_Value.Name = "label_Value";
			this.label_Value.Size = new System.Drawing.Size(59, 20);
			this.label_Value.TabIndex = 2;
			this.label_Value.Text = "Xxxx";
			this.label_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.label_pin.Size = new System.Drawing.Size(33, 23);
			this.label_pin.TabIndex = 7;
			this.label_pin.Text = "A88";
			this.label_pin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SubUC_DInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.label_pin);
			this.Controls.Add(this.chk_Active);
			this.Controls.Add(this.label_Value);
			this.Controls.Add(this.txt_Label);
			this.Name = "SubUC_DInput";
			this.Size = new System.Drawing.Size(271, 27);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox txt_Label;
		private System.Windows.Forms.Label label_Value;
		private System.Windows.Forms.CheckBox chk_Active;
		private System.Windows.Forms.Label label_pin;
	}
}
