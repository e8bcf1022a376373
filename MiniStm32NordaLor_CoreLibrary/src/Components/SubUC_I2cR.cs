/*
 * Reads one 16-bit register from an I2C device and shows the value in hex. The address and
 * register boxes are parsed on every text change into the add and reg fields. doRead packs these
 * into a two-byte request for I2CWriteReadDirect. The constructor takes the address from the
 * settings line, SetSetting takes the register and value type, and GetSetting writes all of them
 * back. In edit mode a double-click switches the panel between the collapsed height and the height
 * set by InitializeComponent, which hides or shows the value-type and address row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;



namespace MiniStm32NordaLor_CoreLibrary.Components
{
    public class SubUC_I2cR : System.Windows.Forms.UserControl, iSubUcItems
    {
        /// <summary>
        /// Height in pixels that cuts the panel off above the value-type and address row, whose
        /// controls start at y 58.
        /// </summary>
        private int collapsed = 54;
        MiniStm32BoardNordaLor _board;
        /// <summary>
        /// Height after InitializeComponent, recorded in the constructor; a double-click restores
        /// this size.
        /// </summary>
        int expanded;
        int add;
        int reg;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_Label;
        private System.Windows.Forms.ComboBox cb_ValueType;
        private System.Windows.Forms.TextBox txt_Data;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.TextBox txt_Register;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_add;

        
        #region Constructor and Destructor
        public SubUC_I2cR(MiniStm32BoardNordaLor referenceBoard, string[] para)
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
            // Gives I2CR#x:y#label#address#register|type#, for example
            // I2CR#10:20#Temp#0x48#0x0001|0#.
            return string.Format("I2CR#{0}:{1}#{2}#{3}", this.Location.X, this.Location.Y, txt_Label.Text, txt_add.Text) 
                + string.Format("#{0}|{1}#", txt_Register.Text, cb_ValueType.SelectedIndex);
        }

        public void SetSetting(string[] para)
        {
            try
            {
                string[] subParas = para[4].Split('|');
                TryParseRegister(subParas[0]);
                // Field 4 splits as register|type; TryParseRegister handles its own errors, so
                // reaching the catch means a missing or bad part, such as a type index the
                // one-item list lacks.
                cb_ValueType.SelectedIndex = int.Parse(subParas[1]);

                this.Height = collapsed;
            }
            catch (Exception)
            {
                txt_Data.Text = "-";
            }
        }

        public void WriteConfigToBoard()
        {}

        public void EditMode(bool isEditable)
        {
            // Only a change of state acts; leaving edit mode also collapses the panel.
            if (txt_Label.Enabled != isEditable)
            {
                if(isEditable)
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

        public void doRead()
        {
            try
            {
                byte[] txArray = new byte[2];
                // The register goes out high byte first: 0x1234 becomes 0x12, 0x34.
                txArray[0] = (byte)((reg >> 8) & 0xff);
                txArray[1] = (byte)((reg) & 0xff);
                byte[] rx = _board.I2CWriteReadDirect(add, 2, txArray);

                // The value is taken from reply bytes 3 and 4, so a shorter reply shows - and
                // leaves the button colour as it was.
                if (rx.Length < 5)
                {
                    txt_Data.Text = "-";
                    return;
                }
                int readVal = (rx[3] << 8) | rx[4];

                // X04 pads to four digits: 0xAB, 0xCD gives 0xABCD, and 10 gives 0x000A.
                txt_Data.Text = "0x" + readVal.ToString("X04");
                btn_Read.BackColor = Color.Gainsboro;
            }
            catch (Exception)
            {
                btn_Read.BackColor = Color.Fuchsia;
            }
        }

        private void btn_Read_Click(object sender, EventArgs e)
        {
            doRead();
        }
        private void TryParseRegister(string register)
        {
            try
            {
                // Only a lower-case 0x prefix selects hex; 0X12 falls to decimal parsing, fails,
                // and turns the box salmon with reg unchanged.
                if (register.StartsWith("0x"))
                {
                    reg = int.Parse(register.Remove(0, 2), NumberStyles.HexNumber);
                }
                else
                {
                    reg = int.Parse(register);
                }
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
                // Same rule as for the register: 0x48 and 72 both give 72.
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

        private void SubUC_I2cR_DoubleClick(object sender, EventArgs e)
        {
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
            this.cb_ValueType = new System.Windows.Forms.ComboBox();
            this.txt_Data = new System.Windows.Forms.TextBox();
            this.btn_Read = new System.Windows.Forms.Button();
            this.txt_Register = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_add = new System.Windows.Forms.TextBox();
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
            "16bit   2 bytes combined"});
            this.cb_ValueType.Location = new System.Drawing.Point(3, 58);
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
            this.label1.Location = new System.Drawing.Point(58, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Address:";
            // 
            // txt_add
            // 
            this.txt_add.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_add.Location = new System.Drawing.Point(112, 58);
            this.txt_add.Name = "txt_add";
            this.txt_add.Size = new System.Drawing.Size(34, 20);
            this.txt_add.TabIndex = 15;
            this.txt_add.Text = "0x00";
            this.txt_add.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_add.TextChanged += new System.EventHandler(this.txt_add_TextChanged);
            // 
            // SubUC_I2cR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txt_add);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Register);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.txt_Data);
            this.Controls.Add(this.cb_ValueType);
            this.Controls.Add(this.txt_Label);
            this.Name = "SubUC_I2cR";
            this.Size = new System.Drawing.Size(190, 85);
            this.DoubleClick += new System.EventHandler(this.SubUC_I2cR_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
