namespace MiniStm32NordaLor_CoreLibrary.Components
{
    partial class SubUC_I2cRW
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
            this.cb_ValueType = new System.Windows.Forms.ComboBox();
            this.txt_Data = new System.Windows.Forms.TextBox();
            this.btn_Read = new System.Windows.Forms.Button();
            this.txt_Register = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_add = new System.Windows.Forms.TextBox();
            this.txt_DataWrite = new System.Windows.Forms.TextBox();
            this.btn_Write = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_Label
            // 
            this.txt_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Label.Location = new System.Drawing.Point(52, 3);
            this.txt_Label.Name = "txt_Label";
            this.txt_Label.Size = new System.Drawing.Size(135, 20);
            this.txt_Label.TabIndex = 0;
            this.txt_Label.Text = "++++_++++_++++_++++_";
            // 
            // cb_ValueType
            // 
            this.cb_ValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ValueType.DropDownWidth = 141;
            this.cb_ValueType.FormattingEnabled = true;
            this.cb_ValueType.Items.AddRange(new object[] {
            "16bit   2 bytes, hex",
            "16bit   2 bytes, dec"});
            this.cb_ValueType.Location = new System.Drawing.Point(3, 84);
            this.cb_ValueType.Name = "cb_ValueType";
            this.cb_ValueType.Size = new System.Drawing.Size(41, 21);
            this.cb_ValueType.TabIndex = 10;
            // 
            // txt_Data
            // 
            this.txt_Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Data.Location = new System.Drawing.Point(112, 26);
            this.txt_Data.Name = "txt_Data";
            this.txt_Data.Size = new System.Drawing.Size(75, 24);
            this.txt_Data.TabIndex = 11;
            this.txt_Data.Text = "0x0000";
            this.txt_Data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Read
            // 
            this.btn_Read.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Read.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Read.Location = new System.Drawing.Point(3, 26);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(103, 24);
            this.btn_Read.TabIndex = 12;
            this.btn_Read.Text = "Read";
            this.btn_Read.UseVisualStyleBackColor = false;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // txt_Register
            // 
            this.txt_Register.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Register.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Register.Location = new System.Drawing.Point(3, 4);
            this.txt_Register.Name = "txt_Register";
            this.txt_Register.Size = new System.Drawing.Size(43, 18);
            this.txt_Register.TabIndex = 13;
            this.txt_Register.Text = "0x0000";
            this.txt_Register.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Register.TextChanged += new System.EventHandler(this.txt_Register_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Address:";
            // 
            // txt_add
            // 
            this.txt_add.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_add.Location = new System.Drawing.Point(112, 84);
            this.txt_add.Name = "txt_add";
            this.txt_add.Size = new System.Drawing.Size(34, 20);
            this.txt_add.TabIndex = 15;
            this.txt_add.Text = "0x00";
            this.txt_add.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_add.TextChanged += new System.EventHandler(this.txt_add_TextChanged);
            // 
            // txt_DataWrite
            // 
            this.txt_DataWrite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DataWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DataWrite.Location = new System.Drawing.Point(112, 54);
            this.txt_DataWrite.Name = "txt_DataWrite";
            this.txt_DataWrite.Size = new System.Drawing.Size(75, 24);
            this.txt_DataWrite.TabIndex = 21;
            this.txt_DataWrite.Text = "0x0000";
            this.txt_DataWrite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Write
            // 
            this.btn_Write.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Write.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Write.Location = new System.Drawing.Point(3, 54);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(103, 24);
            this.btn_Write.TabIndex = 20;
            this.btn_Write.Text = "Write";
            this.btn_Write.UseVisualStyleBackColor = false;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // SubUC_I2cRW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txt_DataWrite);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.txt_add);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Register);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.txt_Data);
            this.Controls.Add(this.cb_ValueType);
            this.Controls.Add(this.txt_Label);
            this.Name = "SubUC_I2cRW";
            this.Size = new System.Drawing.Size(190, 110);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SubUC_I2cR_MouseDoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Label;
        private System.Windows.Forms.ComboBox cb_ValueType;
        private System.Windows.Forms.TextBox txt_Data;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.TextBox txt_Register;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_add;
        private System.Windows.Forms.TextBox txt_DataWrite;
        private System.Windows.Forms.Button btn_Write;
    }
}
