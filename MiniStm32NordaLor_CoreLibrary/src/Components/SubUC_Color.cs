/*
 * Holds one LED index and one colour, sends either that colour or all-zero channels for that index
 * to the board, and saves both as a text line. The constructor and SetSetting fill the boxes from
 * a settings line, and GetSetting writes them back. Each button first re-reads the index box
 * through RefreshLedIndex and fails on an index that does not parse. It then writes the three
 * channel arrays and calls SetRgbLed_MultiColor. The colour is kept only as label_color's
 * background, which the colour dialog changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



namespace MiniStm32NordaLor_CoreLibrary.Components
{
    public class SubUC_Color : System.Windows.Forms.UserControl, iSubUcItems
    {
        MiniStm32BoardNordaLor _board;
        /// <summary>
        /// Last index that parsed; it stays 0 if the constructor's TryParse fails, and it keeps its
        /// old value when a later parse fails.
        /// </summary>
        int _ledIndex;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_Label;
        private System.Windows.Forms.Button btn_Set_Low;
        private System.Windows.Forms.TextBox txt_LedIndex;
        private System.Windows.Forms.Button btn_set_on;
        private System.Windows.Forms.Label label_color;
        private System.Windows.Forms.ColorDialog colorDialog1;

        public SubUC_Color(MiniStm32BoardNordaLor referenceBoard, string[] para)
        {
            InitializeComponent();
            _board = referenceBoard;

            // Positions 2 and 3 hold the label and LED index, matching the fields GetSetting
            // writes after the type and location.
            txt_Label.Text = para[2];
            int.TryParse(para[3], out _ledIndex);
            txt_LedIndex.Text = para[3];
        }

        public string GetSetting()
        {
            byte[] colorArray = new byte[]{
                this.label_color.BackColor.R,
                this.label_color.BackColor.G,
                this.label_color.BackColor.B
            };
            
            // For a panel at (10, 20) labelled Led, with index 2 and colour 255,128,0, this gives
            // COL#10:20#Led#2#255-128-0#.
            return string.Format("COL#{0}:{1}#{2}#{3}#{4}-{5}-{6}#", this.Location.X, this.Location.Y, txt_Label.Text, _ledIndex,
                     colorArray[0], colorArray[1], colorArray[2]);
        }

        public void SetSetting(string[] para)
        {
            txt_LedIndex.Text = para[3];
            RefreshLedIndex();
            try
            {
                // Field 4 is R-G-B; a missing part or a number outside 0..255 throws, and the
                // colour is left unchanged.
                string[] sliderColor = para[4].Split('-');
                Color color = Color.FromArgb(byte.Parse(sliderColor[0]), byte.Parse(sliderColor[1]), byte.Parse(sliderColor[2]));
                this.label_color.BackColor = color;
            }
            catch (Exception){}            
        }

        private bool RefreshLedIndex()
        {
            try
            {
                // A fuchsia box marks an index that failed to parse.
                _ledIndex = int.Parse(txt_LedIndex.Text);
                txt_LedIndex.BackColor = Color.White;
                return true;
            }
            catch (Exception)
            {
                txt_LedIndex.BackColor = Color.Fuchsia;
                return false;
            }
        }
        private void btn_Set_Low_Click(object sender, EventArgs e)
        {
            try
            {                
                if (!RefreshLedIndex()) throw new FormatException(txt_LedIndex.Text);
                // All three channels of the chosen index are zeroed before the board call pushes
                // the arrays; a failure anywhere turns the button fuchsia, and a success resets
                // it.
                _board.ledR[_ledIndex] = 0;
                _board.ledG[_ledIndex] = 0;
                _board.ledB[_ledIndex] = 0;
                _board.SetRgbLed_MultiColor();

                btn_Set_Low.BackColor = Color.Gainsboro;
            }
            catch (Exception)
            {
                
                btn_Set_Low.BackColor = Color.Fuchsia;
            }
        }

        private void btn_set_on_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (!RefreshLedIndex()) throw new FormatException(txt_LedIndex.Text);
                _board.ledR[_ledIndex] = label_color.BackColor.R;
                _board.ledG[_ledIndex] = label_color.BackColor.G;
                _board.ledB[_ledIndex] = label_color.BackColor.B;
               
                
                _board.SetRgbLed_MultiColor();
                
                btn_set_on.BackColor = Color.Gainsboro;
            }
            catch (Exception)
            {
                
                btn_set_on.BackColor = Color.Fuchsia;
            }
        }

        public void WriteConfigToBoard()
        {
            // The handler ignores its sender and event arguments, so null is passed for both.
            btn_set_on_Click(null, null);
        }
        public void EditMode(bool isEditable)
        {
            txt_LedIndex.Enabled = isEditable;
            txt_Label.Enabled = isEditable;
        }

        public void Read(bool forceRead){}

        private void label_color_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.label_color.BackColor = this.colorDialog1.Color;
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
            this.btn_Set_Low = new System.Windows.Forms.Button();
            this.txt_LedIndex = new System.Windows.Forms.TextBox();
            this.btn_set_on = new System.Windows.Forms.Button();
            this.label_color = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // txt_Label
            // 
            this.txt_Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Label.Location = new System.Drawing.Point(39, 5);
            this.txt_Label.Name = "txt_Label";
            this.txt_Label.Size = new System.Drawing.Size(135, 20);
            this.txt_Label.TabIndex = 0;
            this.txt_Label.Text = "++++_++++_++++_++++_";
            // 
            // btn_Set_Low
            // 
            this.btn_Set_Low.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Set_Low.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_Low.Location = new System.Drawing.Point(6, 30);
            this.btn_Set_Low.Name = "btn_Set_Low";
            this.btn_Set_Low.Size = new System.Drawing.Size(54, 24);
            this.btn_Set_Low.TabIndex = 3;
            this.btn_Set_Low.Text = "OFF";
            this.btn_Set_Low.UseVisualStyleBackColor = false;
            this.btn_Set_Low.Click += new System.EventHandler(this.btn_Set_Low_Click);
            // 
            // txt_LedIndex
            // 
            this.txt_LedIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_LedIndex.Location = new System.Drawing.Point(3, 5);
            this.txt_LedIndex.Name = "txt_LedIndex";
            this.txt_LedIndex.Size = new System.Drawing.Size(30, 20);
            this.txt_LedIndex.TabIndex = 7;
            this.txt_LedIndex.Text = "888";
            this.txt_LedIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_set_on
            // 
            this.btn_set_on.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_set_on.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set_on.Location = new System.Drawing.Point(66, 30);
            this.btn_set_on.Name = "btn_set_on";
            this.btn_set_on.Size = new System.Drawing.Size(54, 24);
            this.btn_set_on.TabIndex = 3;
            this.btn_set_on.Text = "ON";
            this.btn_set_on.UseVisualStyleBackColor = false;
            this.btn_set_on.Click += new System.EventHandler(this.btn_set_on_Click);
            // 
            // label_color
            // 
            this.label_color.BackColor = System.Drawing.Color.Red;
            this.label_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_color.Location = new System.Drawing.Point(126, 30);
            this.label_color.Name = "label_color";
            this.label_color.Size = new System.Drawing.Size(48, 24);
            this.label_color.TabIndex = 8;
            this.label_color.Click += new System.EventHandler(this.label_color_Click);
            // 
            // SubUC_Color
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label_color);
            this.Controls.Add(this.txt_LedIndex);
            this.Controls.Add(this.btn_set_on);
            this.Controls.Add(this.btn_Set_Low);
            this.Controls.Add(this.txt_Label);
            this.Name = "SubUC_Color";
            this.Size = new System.Drawing.Size(180, 59);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
