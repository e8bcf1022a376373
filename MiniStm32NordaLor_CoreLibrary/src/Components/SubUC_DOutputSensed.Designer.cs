namespace MiniStm32NordaLor_CoreLibrary.Components
{
	partial class SubUC_DOutputSensed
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
			this.btn_Set_Low = new System.Windows.Forms.Button();
			this.btn_Set_High = new System.Windows.Forms.Button();
			this.btn_Set_HiZ = new System.Windows.Forms.Button();
			this.label_pin = new System.Windows.Forms.Label();
			this.txt_value = new System.Windows.Forms.TextBox();
			this.chk_Active = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// txt_Label
			// 
			this.txt_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_Label.Location = new System.Drawing.Point(39, 5);
			this.txt_Label.Name = "txt_Label";
			this.txt_Label.Size = new System.Drawing.Size(150, 20);
			this.txt_Label.TabIndex = 0;
			this.txt_Label.Text = "++++_++++_++++_++++_";
			// 
			// btn_Set_Low
			// 
			this.btn_Set_Low.BackColor = System.Drawing.Color.Gainsboro;
			this.btn_Set_Low.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Set_Low.Location = new System.Drawing.Point(195, 3);
			this.btn_Set_Low.Name = "btn_Set_Low";
			this.btn_Set_Low.Size = new System.Drawing.Size(53, 24);
			this.btn_Set_Low.TabIndex = 3;
			this.btn_Set_Low.Text = "Low";
			this.btn_Set_Low.UseVisualStyleBackColor = false;
			this.btn_Set_Low.Click += new System.EventHandler(this.btn_Set_Low_Click);
			// 
			// btn_Set_High
			// 
			this.btn_Set_High.BackColor = System.Drawing.Color.Gainsboro;
			this.btn_Set_High.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Set_High.Location = new System.Drawing.Point(254, 3);
			this.btn_Set_High.Name = "btn_Set_High";
			this.btn_Set_High.Size = new System.Drawing.Size(53, 24);
			this.btn_Set_High.TabIndex = 4;
			this.btn_Set_High.Text = "High";
			this.btn_Set_High.UseVisualStyleBackColor = false;
			this.btn_Set_High.Click += new System.EventHandler(this.btn_Set_High_Click);
			// 
			// btn_Set_HiZ
			// 
			this.btn_Set_HiZ.BackColor = System.Drawing.Color.Gainsboro;
			this.btn_Set_HiZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_Set_HiZ.Location = new System.Drawing.Point(312, 3);
			this.btn_Set_HiZ.Name = "btn_Set_HiZ";
			this.btn_Set_HiZ.Size = new System.Drawing.Size(42, 24);
			this.btn_Set_HiZ.TabIndex = 5;
			this.btn_Set_HiZ.Text = "Hi-Z";
			this.btn_Set_HiZ.UseVisualStyleBackColor = false;
			this.btn_Set_HiZ.Click += new System.EventHandler(this.btn_Set_HiZ_Click);
			// 
			// label_pin
			// 
			this.label_pin.BackColor = System.Drawing.Color.Transparent;
			this.label_pin.ForeColor = System.Drawing.Color.Black;
			this.label_pin.Location = new System.Drawing.Point(3, 4);
			this.label_pin.Name = "label_pin";
			this.label_pin.Size = new System.Drawing.Size(33, 23);
			this.label_pin.TabIndex = 6;
			this.label_pin.Text = "A88";
			this.label_pin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_value
			// 
			this.txt_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_value.Location = new System.Drawing.Point(408, 5);
			this.txt_value.Name = "txt_value";
			this.txt_value.Size = new System.Drawing.Size(62, 22);
			this.txt_value.TabIndex = 9;
			this.txt_value.Text = "8888";
			this.txt_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// chk_Active
			// 
			this.chk_Active.AutoSize = true;
			this.chk_Active.BackColor = System.Drawing.Color.Transparent;
			this.chk_Active.Checked = true;
			this.chk_Active.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chk_Active.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chk_Active.Location = new System.Drawing.Point(360, 8);
			this.chk_Active.Name = "chk_Active";
			this.chk_Active.Size = new System.Drawing.Size(42, 17);
			this.chk_Active.TabIndex = 10;
			this.chk_Active.Text = "A99";
			this.chk_Active.UseVisualStyleBackColor = false;
			// 
			// SubUC_DOutputSensed
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.chk_Active);
			this.Controls.Add(this.txt_value);
			this.Controls.Add(this.btn_Set_Low);
			this.Controls.Add(this.label_pin);
			this.Controls.Add(this.btn_Set_HiZ);
			this.Controls.Add(this.btn_Set_High);
			this.Controls.Add(this.txt_Label);
			this.Name = "SubUC_DOutputSensed";
			this.Size = new System.Drawing.Size(475, 31);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox txt_Label;
		private System.Windows.Forms.Button btn_Set_Low;
		private System.Windows.Forms.Button btn_Set_High;
		private System.Windows.Forms.Button btn_Set_HiZ;
		private System.Windows.Forms.Label label_pin;
		private System.Windows.Forms.TextBox txt_value;
		private System.Windows.Forms.CheckBox chk_Active;
	}
}
