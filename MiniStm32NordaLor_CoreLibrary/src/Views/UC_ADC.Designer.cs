namespace MiniStm32NordaLor_CoreLibrary.Views
{
    partial class UC_ADC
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.num_Adc_Timer = new System.Windows.Forms.NumericUpDown();
            this.chk_Adc_Timer = new System.Windows.Forms.CheckBox();
            this.dgv_Adc_All = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_Adc_ReadAllPins = new System.Windows.Forms.TextBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer_AdcAll = new System.Windows.Forms.Timer(this.components);
            this.btn_Adc_GraphClear = new System.Windows.Forms.Button();
            this.rad_ChartValue_Volt = new System.Windows.Forms.RadioButton();
            this.rad_ChartValue_Counts = new System.Windows.Forms.RadioButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.colorDialog2 = new System.Windows.Forms.ColorDialog();
            this.num_Adc_Vref = new System.Windows.Forms.NumericUpDown();
            this.chk_chart_ShowLegend = new System.Windows.Forms.CheckBox();
            this.chk_chart_Show3d = new System.Windows.Forms.CheckBox();
            this.btn_Graph_ToCsv = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_readPinCfg = new System.Windows.Forms.TextBox();
            this.btn_read_PinCfg = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_Adc_Timer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Adc_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Adc_Vref)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // num_Adc_Timer
            // 
            this.num_Adc_Timer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.num_Adc_Timer.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_Adc_Timer.Location = new System.Drawing.Point(627, 2);
            this.num_Adc_Timer.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_Adc_Timer.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_Adc_Timer.Name = "num_Adc_Timer";
            this.num_Adc_Timer.Size = new System.Drawing.Size(50, 20);
            this.num_Adc_Timer.TabIndex = 83;
            this.num_Adc_Timer.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.num_Adc_Timer.ValueChanged += new System.EventHandler(this.num_Adc_Timer_ValueChanged);
            // 
            // chk_Adc_Timer
            // 
            this.chk_Adc_Timer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_Adc_Timer.AutoSize = true;
            this.chk_Adc_Timer.Location = new System.Drawing.Point(548, 4);
            this.chk_Adc_Timer.Name = "chk_Adc_Timer";
            this.chk_Adc_Timer.Size = new System.Drawing.Size(77, 17);
            this.chk_Adc_Timer.TabIndex = 82;
            this.chk_Adc_Timer.Text = "Timer (ms):";
            this.chk_Adc_Timer.UseVisualStyleBackColor = true;
            this.chk_Adc_Timer.CheckedChanged += new System.EventHandler(this.chk_Adc_Timer_CheckedChanged);
            // 
            // dgv_Adc_All
            // 
            this.dgv_Adc_All.AllowUserToAddRows = false;
            this.dgv_Adc_All.AllowUserToResizeRows = false;
            this.dgv_Adc_All.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Adc_All.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Adc_All.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dgv_Adc_All.Location = new System.Drawing.Point(2, 46);
            this.dgv_Adc_All.Name = "dgv_Adc_All";
            this.dgv_Adc_All.RowHeadersVisible = false;
            this.dgv_Adc_All.Size = new System.Drawing.Size(341, 191);
            this.dgv_Adc_All.TabIndex = 81;
            this.dgv_Adc_All.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Adc_All_CellClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "Pin";
            this.Column1.Name = "Column1";
            this.Column1.Width = 50;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 98.97959F;
            this.Column2.HeaderText = "Count";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.FillWeight = 98.97959F;
            this.Column3.HeaderText = "Voltage";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column4.HeaderText = "Graph";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 50;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.HeaderText = "Values";
            this.Column5.Name = "Column5";
            this.Column5.Width = 50;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(267, 13);
            this.label12.TabIndex = 79;
            this.label12.Text = "Input Pins: Pin1(<Port><PinNr>),Pin1(<Port><PinNr>),..:";
            // 
            // txt_Adc_ReadAllPins
            // 
            this.txt_Adc_ReadAllPins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Adc_ReadAllPins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Adc_ReadAllPins.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Adc_ReadAllPins.Location = new System.Drawing.Point(2, 23);
            this.txt_Adc_ReadAllPins.Name = "txt_Adc_ReadAllPins";
            this.txt_Adc_ReadAllPins.Size = new System.Drawing.Size(411, 20);
            this.txt_Adc_ReadAllPins.TabIndex = 77;
            this.txt_Adc_ReadAllPins.Text = "A1,A2,A3,A4,B0,B1,";
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart1.BorderlineColor = System.Drawing.Color.DimGray;
            this.chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.BorderColor = System.Drawing.Color.DimGray;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.CursorY.IsUserEnabled = true;
            chartArea1.CursorY.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(2, 243);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(674, 204);
            this.chart1.TabIndex = 84;
            this.chart1.Text = "chart1";
            this.chart1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseClick);
            // 
            // timer_AdcAll
            // 
            this.timer_AdcAll.Interval = 500;
            this.timer_AdcAll.Tick += new System.EventHandler(this.timer_AdcAll_Tick);
            // 
            // btn_Adc_GraphClear
            // 
            this.btn_Adc_GraphClear.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Adc_GraphClear.Location = new System.Drawing.Point(349, 46);
            this.btn_Adc_GraphClear.Name = "btn_Adc_GraphClear";
            this.btn_Adc_GraphClear.Size = new System.Drawing.Size(97, 28);
            this.btn_Adc_GraphClear.TabIndex = 85;
            this.btn_Adc_GraphClear.Text = "Graph Clear";
            this.btn_Adc_GraphClear.UseVisualStyleBackColor = false;
            this.btn_Adc_GraphClear.Click += new System.EventHandler(this.btn_Adc_GraphClear_Click);
            // 
            // rad_ChartValue_Volt
            // 
            this.rad_ChartValue_Volt.AutoSize = true;
            this.rad_ChartValue_Volt.Location = new System.Drawing.Point(470, 75);
            this.rad_ChartValue_Volt.Name = "rad_ChartValue_Volt";
            this.rad_ChartValue_Volt.Size = new System.Drawing.Size(116, 17);
            this.rad_ChartValue_Volt.TabIndex = 86;
            this.rad_ChartValue_Volt.Text = "Voltage, need Vref:";
            this.rad_ChartValue_Volt.UseVisualStyleBackColor = true;
            // 
            // rad_ChartValue_Counts
            // 
            this.rad_ChartValue_Counts.AutoSize = true;
            this.rad_ChartValue_Counts.Checked = true;
            this.rad_ChartValue_Counts.Location = new System.Drawing.Point(470, 52);
            this.rad_ChartValue_Counts.Name = "rad_ChartValue_Counts";
            this.rad_ChartValue_Counts.Size = new System.Drawing.Size(84, 17);
            this.rad_ChartValue_Counts.TabIndex = 86;
            this.rad_ChartValue_Counts.TabStop = true;
            this.rad_ChartValue_Counts.Text = "Counts (raw)";
            this.rad_ChartValue_Counts.UseVisualStyleBackColor = true;
            // 
            // num_Adc_Vref
            // 
            this.num_Adc_Vref.DecimalPlaces = 2;
            this.num_Adc_Vref.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_Adc_Vref.Location = new System.Drawing.Point(608, 75);
            this.num_Adc_Vref.Name = "num_Adc_Vref";
            this.num_Adc_Vref.Size = new System.Drawing.Size(52, 20);
            this.num_Adc_Vref.TabIndex = 87;
            this.num_Adc_Vref.Value = new decimal(new int[] {
            295,
            0,
            0,
            131072});
            // 
            // chk_chart_ShowLegend
            // 
            this.chk_chart_ShowLegend.AutoSize = true;
            this.chk_chart_ShowLegend.Checked = true;
            this.chk_chart_ShowLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_chart_ShowLegend.Location = new System.Drawing.Point(349, 81);
            this.chk_chart_ShowLegend.Name = "chk_chart_ShowLegend";
            this.chk_chart_ShowLegend.Size = new System.Drawing.Size(88, 17);
            this.chk_chart_ShowLegend.TabIndex = 89;
            this.chk_chart_ShowLegend.Text = "Show legend";
            this.chk_chart_ShowLegend.UseVisualStyleBackColor = true;
            this.chk_chart_ShowLegend.CheckedChanged += new System.EventHandler(this.chk_chart_ShowLegend_CheckedChanged);
            // 
            // chk_chart_Show3d
            // 
            this.chk_chart_Show3d.AutoSize = true;
            this.chk_chart_Show3d.Location = new System.Drawing.Point(349, 104);
            this.chk_chart_Show3d.Name = "chk_chart_Show3d";
            this.chk_chart_Show3d.Size = new System.Drawing.Size(70, 17);
            this.chk_chart_Show3d.TabIndex = 90;
            this.chk_chart_Show3d.Text = "Show 3D";
            this.chk_chart_Show3d.UseVisualStyleBackColor = true;
            this.chk_chart_Show3d.CheckedChanged += new System.EventHandler(this.chk_chart_Show3d_CheckedChanged);
            // 
            // btn_Graph_ToCsv
            // 
            this.btn_Graph_ToCsv.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_Graph_ToCsv.Location = new System.Drawing.Point(349, 127);
            this.btn_Graph_ToCsv.Name = "btn_Graph_ToCsv";
            this.btn_Graph_ToCsv.Size = new System.Drawing.Size(97, 28);
            this.btn_Graph_ToCsv.TabIndex = 91;
            this.btn_Graph_ToCsv.Text = "to CSV";
            this.btn_Graph_ToCsv.UseVisualStyleBackColor = false;
            this.btn_Graph_ToCsv.Click += new System.EventHandler(this.btn_Graph_ToCsv_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "CSV | *.csv";
            this.saveFileDialog1.InitialDirectory = "C:\\Temp";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_readPinCfg);
            this.groupBox1.Controls.Add(this.btn_read_PinCfg);
            this.groupBox1.Location = new System.Drawing.Point(349, 161);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 74);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Read ADC Pinconfig";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "<used>,<PortPin0>,...";
            // 
            // txt_readPinCfg
            // 
            this.txt_readPinCfg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_readPinCfg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_readPinCfg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_readPinCfg.Location = new System.Drawing.Point(6, 48);
            this.txt_readPinCfg.Name = "txt_readPinCfg";
            this.txt_readPinCfg.Size = new System.Drawing.Size(184, 20);
            this.txt_readPinCfg.TabIndex = 93;
            this.txt_readPinCfg.Text = "-";
            // 
            // btn_read_PinCfg
            // 
            this.btn_read_PinCfg.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_read_PinCfg.Location = new System.Drawing.Point(6, 19);
            this.btn_read_PinCfg.Name = "btn_read_PinCfg";
            this.btn_read_PinCfg.Size = new System.Drawing.Size(71, 21);
            this.btn_read_PinCfg.TabIndex = 92;
            this.btn_read_PinCfg.Text = "Read";
            this.btn_read_PinCfg.UseVisualStyleBackColor = false;
            this.btn_read_PinCfg.Click += new System.EventHandler(this.btn_read_PinCfg_Click);
            // 
            // UC_ADC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Graph_ToCsv);
            this.Controls.Add(this.chk_chart_Show3d);
            this.Controls.Add(this.chk_chart_ShowLegend);
            this.Controls.Add(this.num_Adc_Vref);
            this.Controls.Add(this.rad_ChartValue_Counts);
            this.Controls.Add(this.rad_ChartValue_Volt);
            this.Controls.Add(this.btn_Adc_GraphClear);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.dgv_Adc_All);
            this.Controls.Add(this.num_Adc_Timer);
            this.Controls.Add(this.chk_Adc_Timer);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_Adc_ReadAllPins);
            this.Name = "UC_ADC";
            this.Size = new System.Drawing.Size(679, 450);
            ((System.ComponentModel.ISupportInitialize)(this.num_Adc_Timer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Adc_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Adc_Vref)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.NumericUpDown num_Adc_Timer;
        private System.Windows.Forms.CheckBox chk_Adc_Timer;
        private System.Windows.Forms.DataGridView dgv_Adc_All;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_Adc_ReadAllPins;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Timer timer_AdcAll;
        private System.Windows.Forms.Button btn_Adc_GraphClear;
        private System.Windows.Forms.RadioButton rad_ChartValue_Volt;
        private System.Windows.Forms.RadioButton rad_ChartValue_Counts;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ColorDialog colorDialog2;
        private System.Windows.Forms.NumericUpDown num_Adc_Vref;
        private System.Windows.Forms.CheckBox chk_chart_ShowLegend;
        private System.Windows.Forms.CheckBox chk_chart_Show3d;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewButtonColumn Column4;
        private System.Windows.Forms.DataGridViewButtonColumn Column5;
        private System.Windows.Forms.Button btn_Graph_ToCsv;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_readPinCfg;
        private System.Windows.Forms.Button btn_read_PinCfg;
        private System.Windows.Forms.Label label2;
    }
}
