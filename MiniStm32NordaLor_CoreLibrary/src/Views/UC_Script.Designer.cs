namespace MiniStm32NordaLor_CoreLibrary.Views
{
    partial class UC_Script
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
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.tabControl_ScriptFile = new System.Windows.Forms.TabControl();
            this.TP_ScriptFile = new System.Windows.Forms.TabPage();
            this.btnScriptFileToItems = new System.Windows.Forms.Button();
            this.btnSaveScript = new System.Windows.Forms.Button();
            this.txtScriptContent = new System.Windows.Forms.TextBox();
            this.TP_ScriptItems = new System.Windows.Forms.TabPage();
            this.listBox_ScriptItems = new System.Windows.Forms.ListBox();
            this.btnScriptStop = new System.Windows.Forms.Button();
            this.btnScriptRun = new System.Windows.Forms.Button();
            this.btnLoadScript = new System.Windows.Forms.Button();
            this.txtScriptFilename = new System.Windows.Forms.TextBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.btnLogClear = new System.Windows.Forms.Button();
            this.btnShowHelp = new System.Windows.Forms.Button();
            this.rtxt_log = new System.Windows.Forms.RichTextBox();
            this.txtScriptStatus = new System.Windows.Forms.TextBox();
            this.timer_script = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogRtf = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.tabControl_ScriptFile.SuspendLayout();
            this.TP_ScriptFile.SuspendLayout();
            this.TP_ScriptItems.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.RoyalBlue;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel1.Controls.Add(this.groupBox26);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.groupBox27);
            this.splitContainer2.Size = new System.Drawing.Size(672, 545);
            this.splitContainer2.SplitterDistance = 289;
            this.splitContainer2.TabIndex = 1;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.tabControl_ScriptFile);
            this.groupBox26.Controls.Add(this.btnScriptStop);
            this.groupBox26.Controls.Add(this.btnScriptRun);
            this.groupBox26.Controls.Add(this.btnLoadScript);
            this.groupBox26.Controls.Add(this.txtScriptFilename);
            this.groupBox26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox26.Location = new System.Drawing.Point(0, 0);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(289, 545);
            this.groupBox26.TabIndex = 34;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "ScriptFile";
            // 
            // tabControl_ScriptFile
            // 
            this.tabControl_ScriptFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_ScriptFile.Controls.Add(this.TP_ScriptFile);
            this.tabControl_ScriptFile.Controls.Add(this.TP_ScriptItems);
            this.tabControl_ScriptFile.Location = new System.Drawing.Point(6, 45);
            this.tabControl_ScriptFile.Name = "tabControl_ScriptFile";
            this.tabControl_ScriptFile.SelectedIndex = 0;
            this.tabControl_ScriptFile.Size = new System.Drawing.Size(277, 432);
            this.tabControl_ScriptFile.TabIndex = 32;
            // 
            // TP_ScriptFile
            // 
            this.TP_ScriptFile.Controls.Add(this.btnScriptFileToItems);
            this.TP_ScriptFile.Controls.Add(this.btnSaveScript);
            this.TP_ScriptFile.Controls.Add(this.txtScriptContent);
            this.TP_ScriptFile.Location = new System.Drawing.Point(4, 22);
            this.TP_ScriptFile.Name = "TP_ScriptFile";
            this.TP_ScriptFile.Padding = new System.Windows.Forms.Padding(3);
            this.TP_ScriptFile.Size = new System.Drawing.Size(269, 406);
            this.TP_ScriptFile.TabIndex = 0;
            this.TP_ScriptFile.Text = "Script File";
            this.TP_ScriptFile.UseVisualStyleBackColor = true;
            // 
            // btnScriptFileToItems
            // 
            this.btnScriptFileToItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScriptFileToItems.Location = new System.Drawing.Point(3, 380);
            this.btnScriptFileToItems.Name = "btnScriptFileToItems";
            this.btnScriptFileToItems.Size = new System.Drawing.Size(180, 20);
            this.btnScriptFileToItems.TabIndex = 32;
            this.btnScriptFileToItems.Text = "Convert to Items";
            this.btnScriptFileToItems.UseVisualStyleBackColor = true;
            this.btnScriptFileToItems.Click += new System.EventHandler(this.btnScriptFileToItems_Click);
            // 
            // btnSaveScript
            // 
            this.btnSaveScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveScript.Location = new System.Drawing.Point(189, 380);
            this.btnSaveScript.Name = "btnSaveScript";
            this.btnSaveScript.Size = new System.Drawing.Size(77, 20);
            this.btnSaveScript.TabIndex = 31;
            this.btnSaveScript.Text = "Save Script";
            this.btnSaveScript.UseVisualStyleBackColor = true;
            this.btnSaveScript.Click += new System.EventHandler(this.btnSaveScript_Click);
            // 
            // txtScriptContent
            // 
            this.txtScriptContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScriptContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtScriptContent.Location = new System.Drawing.Point(0, 0);
            this.txtScriptContent.Multiline = true;
            this.txtScriptContent.Name = "txtScriptContent";
            this.txtScriptContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtScriptContent.Size = new System.Drawing.Size(269, 377);
            this.txtScriptContent.TabIndex = 26;
            this.txtScriptContent.Text = "SPITARGET:1\r\nSPI16:H,100d,4744,0 #green on\r\nSLEEP:500\r\nSPI16:H,100c,4744,0 #gree" +
    "n off\r\nSLEEP:100\r\nSPI16:H,100d,4745,0 #red on\r\nSLEEP:500\r\nSPI16:H,100c,4745,0 #" +
    "red off\r\n";
            this.txtScriptContent.WordWrap = false;
            // 
            // TP_ScriptItems
            // 
            this.TP_ScriptItems.Controls.Add(this.listBox_ScriptItems);
            this.TP_ScriptItems.Location = new System.Drawing.Point(4, 22);
            this.TP_ScriptItems.Name = "TP_ScriptItems";
            this.TP_ScriptItems.Padding = new System.Windows.Forms.Padding(3);
            this.TP_ScriptItems.Size = new System.Drawing.Size(269, 406);
            this.TP_ScriptItems.TabIndex = 1;
            this.TP_ScriptItems.Text = "Script Items";
            this.TP_ScriptItems.UseVisualStyleBackColor = true;
            // 
            // listBox_ScriptItems
            // 
            this.listBox_ScriptItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_ScriptItems.FormattingEnabled = true;
            this.listBox_ScriptItems.Location = new System.Drawing.Point(3, 3);
            this.listBox_ScriptItems.Name = "listBox_ScriptItems";
            this.listBox_ScriptItems.Size = new System.Drawing.Size(263, 400);
            this.listBox_ScriptItems.TabIndex = 0;
            // 
            // btnScriptStop
            // 
            this.btnScriptStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScriptStop.BackColor = System.Drawing.Color.Gainsboro;
            this.btnScriptStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScriptStop.ForeColor = System.Drawing.Color.Red;
            this.btnScriptStop.Location = new System.Drawing.Point(199, 483);
            this.btnScriptStop.Name = "btnScriptStop";
            this.btnScriptStop.Size = new System.Drawing.Size(84, 54);
            this.btnScriptStop.TabIndex = 30;
            this.btnScriptStop.Text = "Stop";
            this.btnScriptStop.UseVisualStyleBackColor = false;
            this.btnScriptStop.Click += new System.EventHandler(this.btnScriptStop_Click);
            // 
            // btnScriptRun
            // 
            this.btnScriptRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScriptRun.BackColor = System.Drawing.Color.Gainsboro;
            this.btnScriptRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScriptRun.Location = new System.Drawing.Point(6, 483);
            this.btnScriptRun.Name = "btnScriptRun";
            this.btnScriptRun.Size = new System.Drawing.Size(187, 54);
            this.btnScriptRun.TabIndex = 29;
            this.btnScriptRun.Text = "Run Script";
            this.btnScriptRun.UseVisualStyleBackColor = false;
            this.btnScriptRun.Click += new System.EventHandler(this.btnScriptRun_Click);
            // 
            // btnLoadScript
            // 
            this.btnLoadScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadScript.Location = new System.Drawing.Point(206, 19);
            this.btnLoadScript.Name = "btnLoadScript";
            this.btnLoadScript.Size = new System.Drawing.Size(77, 20);
            this.btnLoadScript.TabIndex = 28;
            this.btnLoadScript.Text = "Load Script";
            this.btnLoadScript.UseVisualStyleBackColor = true;
            this.btnLoadScript.Click += new System.EventHandler(this.btnLoadScript_Click);
            // 
            // txtScriptFilename
            // 
            this.txtScriptFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScriptFilename.Location = new System.Drawing.Point(6, 19);
            this.txtScriptFilename.Name = "txtScriptFilename";
            this.txtScriptFilename.Size = new System.Drawing.Size(194, 20);
            this.txtScriptFilename.TabIndex = 27;
            this.txtScriptFilename.Text = "name of script file";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.btnSaveLog);
            this.groupBox27.Controls.Add(this.btnLogClear);
            this.groupBox27.Controls.Add(this.btnShowHelp);
            this.groupBox27.Controls.Add(this.rtxt_log);
            this.groupBox27.Controls.Add(this.txtScriptStatus);
            this.groupBox27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox27.Location = new System.Drawing.Point(0, 0);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(379, 545);
            this.groupBox27.TabIndex = 34;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Script log";
            // 
            // btnShowHelp
            // 
            this.btnShowHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowHelp.Location = new System.Drawing.Point(89, 512);
            this.btnShowHelp.Name = "btnShowHelp";
            this.btnShowHelp.Size = new System.Drawing.Size(77, 25);
            this.btnShowHelp.TabIndex = 32;
            this.btnShowHelp.Text = "Show Help";
            this.btnShowHelp.UseVisualStyleBackColor = true;
            this.btnShowHelp.Click += new System.EventHandler(this.btnShowHelp_Click);
            // 
            // rtxt_log
            // 
            this.rtxt_log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxt_log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxt_log.Location = new System.Drawing.Point(6, 45);
            this.rtxt_log.Name = "rtxt_log";
            this.rtxt_log.Size = new System.Drawing.Size(367, 464);
            this.rtxt_log.TabIndex = 28;
            this.rtxt_log.Text = "";
            // 
            // txtScriptStatus
            // 
            this.txtScriptStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScriptStatus.Location = new System.Drawing.Point(6, 19);
            this.txtScriptStatus.Name = "txtScriptStatus";
            this.txtScriptStatus.Size = new System.Drawing.Size(367, 20);
            this.txtScriptStatus.TabIndex = 27;
            this.txtScriptStatus.Text = "status";
            // 
            // timer_script
            // 
            this.timer_script.Tick += new System.EventHandler(this.timer_script_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "txt files|*.txt|all files|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "txt files|*.txt|all files|*.*";
            // 
            // btnLogClear
            // 
            this.btnLogClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLogClear.ForeColor = System.Drawing.Color.Red;
            this.btnLogClear.Location = new System.Drawing.Point(172, 512);
            this.btnLogClear.Name = "btnLogClear";
            this.btnLogClear.Size = new System.Drawing.Size(77, 25);
            this.btnLogClear.TabIndex = 33;
            this.btnLogClear.Text = "Clear log";
            this.btnLogClear.UseVisualStyleBackColor = true;
            this.btnLogClear.Click += new System.EventHandler(this.btnLogClear_Click);
            // 
            // saveFileDialogRtf
            // 
            this.saveFileDialogRtf.Filter = "rtf files|*.rtf|all files|*.*";
            // 
            // btnSaveLog
            // 
            this.btnSaveLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveLog.Location = new System.Drawing.Point(6, 512);
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.Size = new System.Drawing.Size(77, 25);
            this.btnSaveLog.TabIndex = 34;
            this.btnSaveLog.Text = "Save log";
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler(this.btnSaveLog_Click);
            // 
            // UC_Script
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "UC_Script";
            this.Size = new System.Drawing.Size(672, 545);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.tabControl_ScriptFile.ResumeLayout(false);
            this.TP_ScriptFile.ResumeLayout(false);
            this.TP_ScriptFile.PerformLayout();
            this.TP_ScriptItems.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Button btnScriptStop;
        private System.Windows.Forms.Button btnScriptRun;
        private System.Windows.Forms.Button btnLoadScript;
        private System.Windows.Forms.TextBox txtScriptContent;
        private System.Windows.Forms.TextBox txtScriptFilename;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.TextBox txtScriptStatus;
        private System.Windows.Forms.Timer timer_script;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnSaveScript;
        private System.Windows.Forms.RichTextBox rtxt_log;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnShowHelp;
        private System.Windows.Forms.TabControl tabControl_ScriptFile;
        private System.Windows.Forms.TabPage TP_ScriptFile;
        private System.Windows.Forms.Button btnScriptFileToItems;
        private System.Windows.Forms.TabPage TP_ScriptItems;
        private System.Windows.Forms.ListBox listBox_ScriptItems;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.Button btnLogClear;
        private System.Windows.Forms.SaveFileDialog saveFileDialogRtf;
    }
}
