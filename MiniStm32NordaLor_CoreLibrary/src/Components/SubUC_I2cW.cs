/*
 * Writes one 16-bit value to a register of an I2C device. The address and register boxes are
 * parsed on each text change into add and reg. A Write click packs reg and the data box into four
 * bytes through InputDataToTxArray_16bit and hands them to I2CWriteDirect. The constructor takes
 * the address from the settings line, SetSetting takes register, value type and data, and
 * GetSetting writes all of them back. In edit mode a double-click switches between the collapsed
 * height and the height set by InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace MiniStm32NordaLor_CoreLibrary.Components
{
    public class SubUC_I2cW : System.Windows.Forms.UserControl, iSubUcItems
    {
        /// <summary>
        /// Height that hides the value-type and address row, which starts near y 59.
        /// </summary>
        private int collapsed = 54;
        MiniStm32BoardNordaLor _board;
        int expanded;
        int add;
        int reg;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_Label;
        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.ComboBox cb_ValueType;
        private System.Windows.Forms.TextBox txt_add;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Register;
        private System.Windows.Forms.TextBox txt_Data;

        #region Constructor and Destructor
        public SubUC_I2cW(MiniStm32BoardNordaLor referenceBoard, string[] para)
        {
            InitializeComponent();
            _board = referenceBoard;

            txt_Label.Text = para[2];
            TryParseAddress(para[3]);
            
            cb_ValueType.SelectedIndex = 0;
            expanded = this.Height;
        }
        #endregion
        
        public string GetSetting()
        {
            // Gives I2CW#x:y#label#address#register|type|data#, for example
            // I2CW#10:20#Temp#0x48#0x0010|0|0x1234#.
            return string.Format("I2CW#{0}:{1}#{2}#{3}", this.Location.X, this.Location.Y, txt_Label.Text, txt_add.Text)
                + string.Format("#{0}|{1}|{2}#", txt_Register.Text, cb_ValueType.SelectedIndex, txt_Data.Text);
        }

        public void SetSetting(string[] para)
        {
            try
            {
                // Field 4 splits as register|type|data; if the data part is missing, the register
                // and type are already set, the data box shows - and the panel keeps its height.
                string[] subParas = para[4].Split('|');
                TryParseRegister(subParas[0]);
                cb_ValueType.SelectedIndex = int.Parse(subParas[1]);
                txt_Data.Text = subParas[2];
                this.Height = collapsed;
            }
            catch (Exception)
            {
                txt_Data.Text = "-";
            }
        }
        
        public void WriteConfigToBoard()
        { }
        
        public void EditMode(bool isEditable)
        {
            // Only a change of state acts; leaving edit mode also collapses the panel.
            if (txt_Label.Enabled != isEditable)
            {
                if (isEditable)
                {
                    txt_Label.Enabled = true;
                    
                    txt_Register.Enabled = true;
                    
                }
                else
                {
                    txt_Label.Enabled = false;
                    txt_Register.Enabled = false;
                    
                    this.Height = collapsed;
                }
            }
        }

        public void Read(bool forceRead)
        {
        }

        private byte[] InputDataToTxArray_16bit()
        {
            int val = 0;
            // Data may be 0x-prefixed hex or decimal; a parse failure throws to btn_Write_Click,
            // which turns the button fuchsia.
            if (txt_Data.Text.StartsWith("0x"))
            {
                val = int.Parse(txt_Data.Text.Remove(0, 2), NumberStyles.HexNumber);
            }
            else
            {
                val = int.Parse(txt_Data.Text);
            }
            // Four bytes, each value high byte first: reg 0x0010 and data 0x1234 give 00 10 12 34.
            byte[] txArray = new byte[4];
            txArray[0] = (byte)((reg >> 8) & 0xff);
            txArray[1] = (byte)((reg) & 0xff);

            // Masking keeps only the low 16 bits, so 0x12345 is sent as 23 45 and -1 as FF FF.
            txArray[2] = (byte)((val >> 8) & 0xff);
            txArray[3] = (byte)((val) & 0xff);
            return txArray;
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] txArray = null;
                // Index 0, the only list item, selects the 16-bit packing.
                if (cb_ValueType.SelectedIndex == 0)
                {
                    txArray = InputDataToTxArray_16bit();
                }
                _board.I2CWriteDirect(add, txArray);
                // Gainsboro marks a write that returned without an exception.
                btn_Write.BackColor = Color.Gainsboro;
            }
            catch (Exception)
            {
                btn_Write.BackColor = Color.Fuchsia;
            }
        }

        private void TryParseRegister(string register)
        {
            try
            {
                // Only a lower-case 0x prefix selects hex; otherwise decimal is parsed, and a
                // failure turns the box salmon and keeps the old reg.
                if (register.StartsWith("0x"))
                {
                    reg = int.Parse(register.Remove(0, 2), NumberStyles.HexNumber);
                }
                else
                {
                    reg = int.Parse(register);
                }
                // Writes the accepted text back, so a loaded value also shows in the box.
                txt_Register.Text = register;
                txt_Register.BackColor = Color.White;
            }
            catch (Exception)
            {
                txt_Register.BackColor = Color.Salmon;
            }
        }

        private void TryParseAddress(string address)
        {
            try
            {
                if (address.StartsWith("0x"))
                {
                    add = int.Parse(address.Remove(0, 2), NumberStyles.HexNumber);
                }
                else
                {
                    add = int.Parse(address);
                }
                txt_add.Text = address;
                txt_add.BackColor = Color.White;
            }
            catch (Exception)
            {
                txt_add.BackColor = Color.Salmon;
            }
        }
        private void txt_Register_TextChanged(object sender, EventArgs e)
        {
            TryParseRegister(txt_Register.Text);
        }

        private void txt_add_TextChanged(object sender, EventArgs e)
        {
            TryParseAddress(txt_add.Text);
        }

        private void SubUC_I2cW_DoubleClick(object sender, EventArgs e)
        {
            // Toggles only in edit mode; outside it the panel keeps its current height.
            if (txt_Label.Enabled)// label enabled subtool is in edit mode
                if (this.Height == collapsed)
                {
                    
                    this.Height = expanded;
                }
                else
                {
                    
                    this.Height = collapsed;
                }
        }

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
            this.btn_Write = new System.Windows.Forms.Button();
            this.cb_ValueType = new System.Windows.Forms.ComboBox();
            this.txt_add = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Register = new System.Windows.Forms.TextBox();
            this.txt_Data = new System.Windows.Forms.TextBox();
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
            // btn_Write
            // 
            this.btn_Write.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Write.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Write.Location = new System.Drawing.Point(84, 26);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(103, 24);
            this.btn_Write.TabIndex = 3;
            this.btn_Write.Text = "Write";
            this.btn_Write.UseVisualStyleBackColor = false;
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // cb_ValueType
            // 
            this.cb_ValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ValueType.DropDownWidth = 141;
            this.cb_ValueType.FormattingEnabled = true;
            this.cb_ValueType.Items.AddRange(new object[] {
            "16bit   2 bytes combined"});
            this.cb_ValueType.Location = new System.Drawing.Point(6, 61);
            this.cb_ValueType.Name = "cb_ValueType";
            this.cb_ValueType.Size = new System.Drawing.Size(41, 21);
            this.cb_ValueType.TabIndex = 10;
            // 
            // txt_add
            // 
            this.txt_add.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_add.Location = new System.Drawing.Point(113, 59);
            this.txt_add.Name = "txt_add";
            this.txt_add.Size = new System.Drawing.Size(34, 20);
            this.txt_add.TabIndex = 18;
            this.txt_add.Text = "0x00";
            this.txt_add.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_add.TextChanged += new System.EventHandler(this.txt_add_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Address:";
            // 
            // txt_Register
            // 
            this.txt_Register.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Register.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Register.Location = new System.Drawing.Point(3, 4);
            this.txt_Register.Name = "txt_Register";
            this.txt_Register.Size = new System.Drawing.Size(43, 18);
            this.txt_Register.TabIndex = 16;
            this.txt_Register.Text = "0x0000";
            this.txt_Register.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Register.TextChanged += new System.EventHandler(this.txt_Register_TextChanged);
            // 
            // txt_Data
            // 
            this.txt_Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Data.Location = new System.Drawing.Point(3, 26);
            this.txt_Data.Name = "txt_Data";
            this.txt_Data.Size = new System.Drawing.Size(75, 24);
            this.txt_Data.TabIndex = 19;
            this.txt_Data.Text = "0x0000";
            this.txt_Data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SubUC_I2cW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txt_Data);
            this.Controls.Add(this.txt_add);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Register);
            this.Controls.Add(this.cb_ValueType);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.txt_Label);
            this.Name = "SubUC_I2cW";
            this.Size = new System.Drawing.Size(190, 86);
            this.DoubleClick += new System.EventHandler(this.SubUC_I2cW_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
