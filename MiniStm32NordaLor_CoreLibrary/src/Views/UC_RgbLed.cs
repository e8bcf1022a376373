/*
 * A WinForms control that sends RGB LED commands to a board object passed in through Init. A
 * generated 310x256 color map is shown stretched in a picture box. Moving over it reads the color
 * under the cursor into a status label, and holding the left button sends that color to the LEDs.
 * A grid of per-LED R/G/B text, a brightness track bar, and off and rainbow buttons send other
 * commands. Every event handler dereferences _board, so Init must run before the user interacts.
 * Exceptions that the handlers catch from board calls are shown in the label.
 */
namespace MiniStm32NordaLor_CoreLibrary.Views
{
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

#endregion

/// <summary>
/// Description of UC_RgbLed.
/// </summary>
public class UC_RgbLed : UserControl
{

    #region Private Fields

    #region Instanced

    MiniStm32BoardNordaLor _board;
    /// <summary>
    /// Stays locked from the constructor on and is read only by PicBox_LEDMouseMove; the picture
    /// box displays a separate clone.
    /// </summary>
    UnsafeBitmap colmap;

    #endregion

    #region Controls

    private Button ben_LEDOff;
    private Button btn_RGB_Setcolor;
    private PictureBox picBox_LED;
    private DataGridView dgw_LEDs;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private TrackBar trackBar_RGBLED;
    private Label label_LEDStat;
    private NumericUpDown num_RGB_LEDs;
    private CheckBox chk_led_swapRG;
    private System.ComponentModel.IContainer components = null;
    private ToolTip toolTip1;
    private System.Windows.Forms.Button ben_LEDOff2;
    private System.Windows.Forms.Button btn_RainBowLoop;

    #endregion

    #endregion

    #region Constructor


    /// <summary>
    /// Initializes a new instance of the <see cref="UC_RgbLed"/> class.
    /// </summary>
    public UC_RgbLed()
    {
      InitializeComponent();

      colmap = Generate_Colormap();
      // Generate_Colormap returns the map unlocked, so the clone is taken first and the map is
      // then relocked for later pixel reads.
      picBox_LED.Image = (Bitmap)colmap.Bitmap.Clone();
      colmap.LockBitmap();

      // Eight preset rows; the grid forbids adding or deleting rows, so Btn_RGB_SetcolorClick can
      // read at most eight LEDs from it.
      dgw_LEDs.Rows.Add(new object[]{"100", "100", "100"});
      dgw_LEDs.Rows.Add(new object[]{"100", "0", "0"});
      dgw_LEDs.Rows.Add(new object[]{"0", "100", "0"});
      dgw_LEDs.Rows.Add(new object[]{"0", "0", "100"});
      dgw_LEDs.Rows.Add(new object[]{"100", "100", "100"});
      dgw_LEDs.Rows.Add(new object[]{"0", "100", "100"});
      dgw_LEDs.Rows.Add(new object[]{"100", "100", "0"});
      dgw_LEDs.Rows.Add(new object[]{"100", "0", "100"});
    }
    #endregion

    #region Public Methods

    public void Init(MiniStm32BoardNordaLor miniStm32)
    {
      _board = miniStm32;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Polls IsBusy every 10 ms, pumping UI messages with Application.DoEvents so the form keeps
    /// painting, and throws once the deadline passes; only Ben_LEDOffClick calls it and catches the
    /// exception.
    /// </summary>
    private void WaitforBusy(int timeoutInSeconds)
    {
      var timeout = DateTime.Now.AddSeconds(timeoutInSeconds);
      while (_board.IsBusy)
      {
        if (DateTime.Now.Ticks > timeout.Ticks)
          throw new Exception(string.Format("WaitforBusy timeout after '{0}'", timeoutInSeconds));

        Application.DoEvents();
        Thread.Sleep(10);
      }
    }

    #region Colormap

    /// <summary>
    /// Columns sweep hue in six phases of 51 steps of 5, starting from (255,0,0): raise G, lower R,
    /// raise B, lower G, raise R, raise G. That is 306 columns, ending at (255,255,255); st then
    /// reaches 6, so columns 306-309 repeat white. The step comes before drawing, so column 0 is
    /// (255,5,0).
    /// </summary>
    private UnsafeBitmap Generate_Colormap()
    {
      var map = new UnsafeBitmap(310, 256);
      map.LockBitmap();

      PixelData pixel = new PixelData();

      for (int i = 0; i < 256; i++)
      {
        var st = 0;

        byte r = 255;
        byte g = 0;
        byte b = 0;

        for (int x = 0; x < 310; x++)                         //X
        {
          switch (st)
          {
            case 0:
              g += 5; if (g == 255) st++;
              break;
            case 1:
              r -= 5; if (r == 0) st++;
              break;
            case 2:
              b += 5; if (b == 255) st++;
              break;
            case 3:
              g -= 5; if (g == 0) st++;
              break;
            case 4:
              r += 5; if (r == 255) st++;
              break;
            case 5:
              g += 5; if (g == 255) st++;
              break;
          }

          // Row i scales each channel by i/255, e.g. i=128 with r=255 gives 128; i=0 is black.
          int val = (int)((r) * (float)i / 255);

          if (val < 0) val = 0;
          if (val > 255) val = 255;
          pixel.red = (byte)val;

          val = (int)((g) * (float)i / 255);

          if (val < 0) val = 0;
          if (val > 255) val = 255;
          pixel.green = (byte)val;

          val = (int)((b) * (float)i / 255);

          if (val < 0) val = 0;
          if (val > 255) val = 255;
          pixel.blue = (byte)val;

          // Flipped so full brightness (i=255) is the top row and black the bottom.
          map.SetPixel(x, 255-i, pixel);//Y
        }
      }
      map.UnlockBitmap();

      return map;
    }
    #endregion

    #region Events

    void Btn_RGB_SetcolorClick(object sender, EventArgs e)
    {
      if (_board.IsBusy)
        return;

      dgw_LEDs.RefreshEdit();
      dgw_LEDs.Refresh();

      int NbrLed = (int)num_RGB_LEDs.Value;

      // Sized by the LED count, not the grid; LEDs beyond the grid's rows stay 0.
      var r = new byte[NbrLed];
      var g = new byte[NbrLed];
      var b = new byte[NbrLed];

      for (int i = 0; i < dgw_LEDs.Rows.Count && i < NbrLed; i++)
      {
        var row = dgw_LEDs.Rows[i];

        r[i] = GetCellValue(row.Cells[0]);
        g[i] = GetCellValue(row.Cells[1]);
        b[i] = GetCellValue(row.Cells[2]);
      }

      _board.SetRgbLed_MultiColor(r, g, b, NbrLed);

    }

    /// <summary>
    /// Missing, non-numeric or out-of-range text such as "300" falls back to 0 instead of failing
    /// the whole send.
    /// </summary>
    private byte GetCellValue(DataGridViewCell cell)
    {
      try
      {
        return byte.Parse(cell.Value.ToString());
      }
      catch (Exception)
      {
        return 0x00;
      }
    }

    void TrackBar_RGBLEDScroll(object sender, EventArgs e)
    {
      if (_board.IsBusy)
        return;

      byte v = (byte)trackBar_RGBLED.Value;

      try
      {
        _board.SetRgbLed_SingleColor(v, v, v, (int)num_RGB_LEDs.Value);
      }
      catch (Exception ex)
      {
        label_LEDStat.Text = "Ex: " + ex.Message;
      }
    }

    void PicBox_LEDMouseMove(object sender, MouseEventArgs e)
    {
      if (_board.IsBusy)
        return;

      label_LEDStat.Text = "Pos: " + e.X.ToString() + "x" + e.Y.ToString();

      // StretchImage scales the map to the box, so mouse pixels are rescaled, e.g. e.X=195 on a
      // 391-wide box gives 195/391*310 = 154. Y uses 255 rather than 256, so y0 stays at most 255
      // inside the box.
      int x0 = (int)((float)e.X / picBox_LED.Width * 310);
      int y0 = (int)((float)e.Y / picBox_LED.Height * 255);

      if (x0 < 0 || y0 < 0)
        return;
      if (x0 >= 310 || y0 > 255)
        return;

      var color = colmap.GetPixel(x0, y0);

      label_LEDStat.Text += "\r\nR: " + color.red;
      label_LEDStat.Text += "\r\nG: " + color.green;
      label_LEDStat.Text += "\r\nB: " + color.blue;

      // Color is displayed on any move but only sent while the left button is held, giving drag
      // painting.
      if (e.Button != MouseButtons.Left)
        return;
      try
      {
        _board.SetRgbLed_SingleColor(color.red, color.green, color.blue, (int)num_RGB_LEDs.Value);

      }
      catch (Exception ex)
      {
        label_LEDStat.Text = "Ex: " + ex.Message;
      }
    }

    void picBox_LED_MouseDown(object sender, MouseEventArgs e)
    {
      if (_board.IsBusy)
        return;

      // Lets a click without movement send the color under the cursor.
      PicBox_LEDMouseMove(sender, e);
    }

    void Ben_LEDOffClick(object sender, EventArgs e)
    {

      try
      {
        // Unlike the other handlers, this waits up to 3 seconds for the board to become free
        // instead of returning at once.
        WaitforBusy(3);
        _board.SetRgbLedOff((int)num_RGB_LEDs.Value);

      }
      catch (Exception ex)
      {
        label_LEDStat.Text = "Ex: " + ex.Message;
      }

    }

    void chk_led_swapRG_CheckedChanged(object sender, EventArgs e)
    {
      _board.isRgbLedSwapRedGreen = chk_led_swapRG.Checked;
    }

    void num_RGB_LEDs_ValueChanged(object sender, EventArgs e)
    {
      _board.RgbLedCount = (int)num_RGB_LEDs.Value;
    }

    private void ben_LEDOff2_Click(object sender, EventArgs e)
    {
      try
      {
        // Turns LEDs off by sending black through the single-color call rather than SetRgbLedOff.
        _board.SetRgbLed_SingleColor(0, 0, 0, (int)num_RGB_LEDs.Value);

      }
      catch (Exception ex)
      {
        label_LEDStat.Text = "Ex: " + ex.Message;
      }
    }

    private void btn_RainBowLoop_Click(object sender, EventArgs e)
    {
      try
      {
        _board.SetRgbLed_RainbowLoop();

      }
      catch (Exception ex)
      {
        label_LEDStat.Text = "Ex: " + ex.Message;
      }
    }

    #endregion

    #region Auto created

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ben_LEDOff = new System.Windows.Forms.Button();
      this.btn_RGB_Setcolor = new System.Windows.Forms.Button();
      this.picBox_LED = new System.Windows.Forms.PictureBox();
      this.dgw_LEDs = new System.Windows.Forms.DataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.trackBar_RGBLED = new System.Windows.Forms.TrackBar();
      this.label_LEDStat = new System.Windows.Forms.Label();
      this.num_RGB_LEDs = new System.Windows.Forms.NumericUpDown();
      this.chk_led_swapRG = new System.Windows.Forms.CheckBox();
      this.ben_LEDOff2 = new System.Windows.Forms.Button();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.btn_RainBowLoop = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_LED)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgw_LEDs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar_RGBLED)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.num_RGB_LEDs)).BeginInit();
      this.SuspendLayout();
      // 
      // ben_LEDOff
      // 
      this.ben_LEDOff.Location = new System.Drawing.Point(4, 31);
      this.ben_LEDOff.Name = "ben_LEDOff";
      this.ben_LEDOff.Size = new System.Drawing.Size(77, 45);
      this.ben_LEDOff.TabIndex = 34;
      this.ben_LEDOff.Text = "LEDs OFF";
      this.toolTip1.SetToolTip(this.ben_LEDOff, "Turn off LED(8) Cmd");
      this.ben_LEDOff.UseVisualStyleBackColor = true;
      this.ben_LEDOff.Click += new System.EventHandler(this.Ben_LEDOffClick);
      // 
      // btn_RGB_Setcolor
      // 
      this.btn_RGB_Setcolor.Location = new System.Drawing.Point(160, 82);
      this.btn_RGB_Setcolor.Name = "btn_RGB_Setcolor";
      this.btn_RGB_Setcolor.Size = new System.Drawing.Size(94, 176);
      this.btn_RGB_Setcolor.TabIndex = 27;
      this.btn_RGB_Setcolor.Text = "Set LED Color";
      this.toolTip1.SetToolTip(this.btn_RGB_Setcolor, "Set each LED to color setup");
      this.btn_RGB_Setcolor.UseVisualStyleBackColor = true;
      this.btn_RGB_Setcolor.Click += new System.EventHandler(this.Btn_RGB_SetcolorClick);
      // 
      // picBox_LED
      // 
      this.picBox_LED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picBox_LED.InitialImage = null;
      this.picBox_LED.Location = new System.Drawing.Point(260, 3);
      this.picBox_LED.Name = "picBox_LED";
      this.picBox_LED.Size = new System.Drawing.Size(391, 315);
      this.picBox_LED.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBox_LED.TabIndex = 30;
      this.picBox_LED.TabStop = false;
      this.picBox_LED.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBox_LED_MouseDown);
      this.picBox_LED.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicBox_LEDMouseMove);
      // 
      // dgw_LEDs
      // 
      this.dgw_LEDs.AllowUserToAddRows = false;
      this.dgw_LEDs.AllowUserToDeleteRows = false;
      this.dgw_LEDs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgw_LEDs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgw_LEDs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
      this.dgw_LEDs.Location = new System.Drawing.Point(4, 82);
      this.dgw_LEDs.Name = "dgw_LEDs";
      this.dgw_LEDs.RowHeadersVisible = false;
      this.dgw_LEDs.ShowCellErrors = false;
      this.dgw_LEDs.Size = new System.Drawing.Size(150, 265);
      this.dgw_LEDs.TabIndex = 33;
      // 
      // Column1
      // 
      this.Column1.HeaderText = "R";
      this.Column1.Name = "Column1";
      // 
      // Column2
      // 
      this.Column2.HeaderText = "G";
      this.Column2.Name = "Column2";
      // 
      // Column3
      // 
      this.Column3.HeaderText = "B";
      this.Column3.Name = "Column3";
      // 
      // trackBar_RGBLED
      // 
      this.trackBar_RGBLED.Location = new System.Drawing.Point(87, 31);
      this.trackBar_RGBLED.Maximum = 255;
      this.trackBar_RGBLED.Name = "trackBar_RGBLED";
      this.trackBar_RGBLED.Size = new System.Drawing.Size(167, 45);
      this.trackBar_RGBLED.TabIndex = 29;
      this.toolTip1.SetToolTip(this.trackBar_RGBLED, "Dimming as White LED");
      this.trackBar_RGBLED.Scroll += new System.EventHandler(this.TrackBar_RGBLEDScroll);
      // 
      // label_LEDStat
      // 
      this.label_LEDStat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label_LEDStat.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.label_LEDStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_LEDStat.Location = new System.Drawing.Point(160, 261);
      this.label_LEDStat.Name = "label_LEDStat";
      this.label_LEDStat.Size = new System.Drawing.Size(94, 57);
      this.label_LEDStat.TabIndex = 31;
      this.label_LEDStat.Text = "-";
      // 
      // num_RGB_LEDs
      // 
      this.num_RGB_LEDs.Location = new System.Drawing.Point(202, 5);
      this.num_RGB_LEDs.Name = "num_RGB_LEDs";
      this.num_RGB_LEDs.Size = new System.Drawing.Size(52, 20);
      this.num_RGB_LEDs.TabIndex = 28;
      this.num_RGB_LEDs.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
      this.num_RGB_LEDs.ValueChanged += new System.EventHandler(this.num_RGB_LEDs_ValueChanged);
      // 
      // chk_led_swapRG
      // 
      this.chk_led_swapRG.Checked = true;
      this.chk_led_swapRG.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chk_led_swapRG.Location = new System.Drawing.Point(4, 2);
      this.chk_led_swapRG.Name = "chk_led_swapRG";
      this.chk_led_swapRG.Size = new System.Drawing.Size(221, 24);
      this.chk_led_swapRG.TabIndex = 32;
      this.chk_led_swapRG.Text = "Swap R and G | Nr of LEDs (max 8)";
      this.chk_led_swapRG.UseVisualStyleBackColor = true;
      this.chk_led_swapRG.CheckedChanged += new System.EventHandler(this.chk_led_swapRG_CheckedChanged);
      // 
      // ben_LEDOff2
      // 
      this.ben_LEDOff2.Location = new System.Drawing.Point(260, 324);
      this.ben_LEDOff2.Name = "ben_LEDOff2";
      this.ben_LEDOff2.Size = new System.Drawing.Size(77, 26);
      this.ben_LEDOff2.TabIndex = 35;
      this.ben_LEDOff2.Text = "LEDs OFF 2";
      this.toolTip1.SetToolTip(this.ben_LEDOff2, "Using WriteSingle Method");
      this.ben_LEDOff2.UseVisualStyleBackColor = true;
      this.ben_LEDOff2.Click += new System.EventHandler(this.ben_LEDOff2_Click);
      // 
      // btn_RainBowLoop
      // 
      this.btn_RainBowLoop.Location = new System.Drawing.Point(343, 324);
      this.btn_RainBowLoop.Name = "btn_RainBowLoop";
      this.btn_RainBowLoop.Size = new System.Drawing.Size(128, 26);
      this.btn_RainBowLoop.TabIndex = 36;
      this.btn_RainBowLoop.Text = "Rainbow loop";
      this.toolTip1.SetToolTip(this.btn_RainBowLoop, "Internal loop, need 4 seconds");
      this.btn_RainBowLoop.UseVisualStyleBackColor = true;
      this.btn_RainBowLoop.Click += new System.EventHandler(this.btn_RainBowLoop_Click);
      // 
      // UC_RgbLed
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.btn_RainBowLoop);
      this.Controls.Add(this.ben_LEDOff2);
      this.Controls.Add(this.ben_LEDOff);
      this.Controls.Add(this.btn_RGB_Setcolor);
      this.Controls.Add(this.picBox_LED);
      this.Controls.Add(this.dgw_LEDs);
      this.Controls.Add(this.trackBar_RGBLED);
      this.Controls.Add(this.label_LEDStat);
      this.Controls.Add(this.num_RGB_LEDs);
      this.Controls.Add(this.chk_led_swapRG);
      this.Name = "UC_RgbLed";
      this.Size = new System.Drawing.Size(655, 353);
      ((System.ComponentModel.ISupportInitialize)(this.picBox_LED)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgw_LEDs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar_RGBLED)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.num_RGB_LEDs)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    #endregion
  
}
}
