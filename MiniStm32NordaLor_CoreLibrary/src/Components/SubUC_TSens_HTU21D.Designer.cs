namespace MiniStm32NordaLor_CoreLibrary.Components
{
    partial class SubUC_TSens_HTU21D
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
            this.label_device = new System.Windows.Forms.Label();
            this.txt_value_Temp = new System.Windows.Forms.TextBox();
            this.txt_value_Hum = new System.Windows.Forms.TextBox();
            this.btn_read = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_Label
            // 
            this.txt_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Label.Location = new System.Drawing.Point(3, 25);
            this.txt_Label.Name = "txt_Label";
            this.txt_Label.Size = new System.Drawing.Size(150, 20);
            this.txt_Label.TabIndex = 1;
            this.txt_Label.Text = "++++_++++_++++_++++_";
            // 
            // chk_Active
            // 
            this.chk_Active.AutoSize = true;
            this.chk_Active.Checked = true;
            this.chk_Active.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Active.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk_Active.Location = new System.Drawing.Point(3, 7);
            this.chk_Active.Name = "chk_Active";
            this.chk_Active.Size = new System.Drawing.Size(12, 11);
            this.chk_Active.TabIndex = 3;
            this.chk_Active.UseVisualStyleBackColor = true;
            // 
            // label_device
            // 
            this.label_device.BackColor = System.Drawing.Color.Transparent;
            this.label_device.ForeColor = System.Drawing.Color.Black;
            this.label_device.Location = new System.Drawing.Point(17, 2);
            this.label_device.Name = "label_device";
            this.label_device.Size = new System.Drawing.Size(85, 23);
            this.label_device.TabIndex = 7;
            this.label_device.Text = "HTU21D (I2C)";
            this.label_device.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_value_Temp
            // 
            this.txt_value_Temp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_value_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_value_Temp.Location = new System.Drawing.Point(3, 51);
            this.txt_value_Temp.Name = "txt_value_Temp";
            this.txt_value_Temp.Size = new System.Drawing.Size(82, 22);
            this.txt_value_Temp.TabIndex = 8;
            this.txt_value_Temp.Text = "88.888 °C";
            this.txt_value_Temp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_value_Hum
            // 
            this.txt_value_Hum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_value_Hum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_value_Hum.Location = new System.Drawing.Point(91, 51);
            this.txt_value_Hum.Name = "txt_value_Hum";
            this.txt_value_Hum.Size = new System.Drawing.Size(62, 22);
            this.txt_value_Hum.TabIndex = 8;
            this.txt_value_Hum.Text = "888 %";
            this.txt_value_Hum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_read
            // 
            this.btn_read.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_read.Location = new System.Drawing.Point(108, 2);
            this.btn_read.Name = "btn_read";
            this.btn_read.Size = new System.Drawing.Size(45, 23);
            this.btn_read.TabIndex = 9;
            this.btn_read.Text = "Read";
            this.btn_read.UseVisualStyleBackColor = true;
            this.btn_read.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // SubUC_TSens_HTU21D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btn_read);
            this.Controls.Add(this.txt_value_Hum);
            this.Controls.Add(this.txt_value_Temp);
            this.Controls.Add(this.label_device);
            this.Controls.Add(this.chk_Active);
            this.Controls.Add(this.txt_Label);
            this.Name = "SubUC_TSens_HTU21D";
            this.Size = new System.Drawing.Size(156, 78);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Label;
        private System.Windows.Forms.CheckBox chk_Active;
        private System.Windows.Forms.Label label_device;
        private System.Windows.Forms.TextBox txt_value_Temp;
        private System.Windows.Forms.TextBox txt_value_Hum;
        private System.Windows.Forms.Button btn_read;
    }
}
