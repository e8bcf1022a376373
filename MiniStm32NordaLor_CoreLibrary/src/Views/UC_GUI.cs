/*
 * Lets a user build a panel of board-bound widgets at runtime, arrange them by dragging, save the
 * layout to a text file and load it back. AddGuiItem turns a string array (type tag, "x:y"
 * position, then item parameters) into a control implementing iSubUcItems, places it in
 * panel_items and wires mouse handlers for selection and dragging. Saving writes one '#'-separated
 * line per item plus a READTIMER line; loading clears the panel and rebuilds it line by line
 * through the same AddGuiItem path. Read, configure and the read timer each loop over
 * panel_items.Controls, calling Read or WriteConfigToBoard on every item. Items created before
 * Init receive a null board reference, because _board is only set there.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using MiniStm32NordaLor_CoreLibrary.Components;

namespace MiniStm32NordaLor_CoreLibrary.Views
{
    public class UC_GUI : UserControl
    {
        /// <summary>
        /// Board handed to every item constructor; null until Init runs.
        /// </summary>
        MiniStm32BoardNordaLor _board;
        /// <summary>
        /// Last item the mouse entered while edit mode was on; it is not cleared on mouse leave, so
        /// delete, to-front and clone act on it afterwards.
        /// </summary>
        Control _selectedItem;
        /// <summary>
        /// Set while timer_read_Tick loops over the items, so a tick that arrives before the loop
        /// ends returns at once.
        /// </summary>
        bool isReading=false;
        /// <summary>
        /// Cursor position in screen coordinates at the left-button press that starts a drag.
        /// </summary>
        Point _MouseDown;
        /// <summary>
        /// Item location at that same press; C_MouseMove adds the cursor's travel since the press
        /// to it.
        /// </summary>
        Point _InitialLocation;

        /// <summary>
        /// Folder that LoadGuiFile combines with a bare file name; empty until Init sets it.
        /// </summary>
        public string GuiFolder = "";

        public UC_GUI()
        {
            InitializeComponent();

            // Clears the designer's placeholder label, so new items start unlabeled unless the
            // user types one.
            txt_ItemLabel.Text = "";

            GenerateGuiItems();
        }

        public void Init(MiniStm32BoardNordaLor miniStm32)
        {
            _board = miniStm32;

            // Uses a GuiSetup subfolder under the application's startup folder, created by
            // SetFolder if absent.
            GuiFolder = Path.Combine(Application.StartupPath, "GuiSetup");
            SetFolder(GuiFolder);
        }


        /// <summary>
        /// Set folder to save and load Gui setup files
        /// </summary>
        /// <param name="path"></param>
        public void SetFolder(string path)
        {
            //if path does not exist build it
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            // Both dialogs open in the setup folder.
            openFileDialog1.InitialDirectory = path;
            saveFileDialog1.InitialDirectory = path;
        }

        /// <summary>
        /// Show item selection
        /// </summary>
        private void GenerateGuiItems()
        {
            // Each entry is "TAG|description"; btn_ItemAdd_Click keeps the text before '|' with
            // trailing spaces trimmed, so the tag must match a case in AddGuiItem. The padding
            // lines up the columns in the combo's Consolas font.
            cb_ItemType.Items.Add("DOUT    |D_Output");
            cb_ItemType.Items.Add("DIN     |D_Input");
            cb_ItemType.Items.Add("SDOUT   |D_OutputSensed");
            cb_ItemType.Items.Add("POWER   |D_Output+Analog in");
            cb_ItemType.Items.Add("AIN     |Analog");
            cb_ItemType.Items.Add("HTU21D  |I2C-TempSens");
            cb_ItemType.Items.Add("I2CRW   |I2C-ReadWrite");
            cb_ItemType.Items.Add("I2CW    |I2C-Write");
            cb_ItemType.Items.Add("I2CR    |I2C-Read");
            cb_ItemType.Items.Add("COL     |Color(Rgb Led)");
            // Preselecting the first entry keeps SelectedItem non-null when Add is clicked.
            cb_ItemType.SelectedIndex = 0;
        }

        /// <summary>
        /// Add Control to Gui (dynamic)
        /// </summary>
        private bool AddGuiItem(string[] para, bool withOffset = false)
        {
            try
            {
                Control newSub=null;
                // Picks the item class from the tag in para[0]; any tag not listed here yields
                // null.
                switch(para[0])
                {
                    case "DOUT":
                        newSub = new SubUC_DOutput(_board, para);
                        break;
                    case "DIN":
                        newSub = new SubUC_DInput(_board, para);
                        break;
                    case "SDOUT":
                        newSub = new SubUC_DOutputSensed(_board, para);
                        break;
                    case "POWER":
                        newSub = new SubUC_PowerSupply(_board, para);
                        break;
                    case "AIN":
                        newSub = new SubUC_AInput(_board, para);
                        break;
                    case "HTU21D":
                        newSub = new SubUC_TSens_HTU21D(_board, para);
                        break;
                    case "I2CRW":
                        newSub = new SubUC_I2cRW(_board, para);
                        break;
                    case "I2CW":
                        newSub = new SubUC_I2cW(_board, para);
                        break;
                    case "I2CR":
                        newSub = new SubUC_I2cR(_board, para);
                        break;
                    case "COL":
                        newSub = new SubUC_Color(_board, para);
                        break;
                    default:
                        newSub = null;
                        break;
                }

                // Unknown tags return false with no message; LoadGuiFile relies on this to
                // recognize its READTIMER line.
                if (newSub == null) return false;

                // Settings are applied again through the interface after construction.
                var t = newSub as iSubUcItems;
                t.SetSetting(para);

                panel_items.Controls.Add(newSub);
                // Controls.Add appends at the end, so the last entry is the control just added.
                var added = panel_items.Controls[panel_items.Controls.Count - 1];

                // Position "x:y", for example "100:241" gives Point(100, 241), or Point(110, 251)
                // with the offset. Bad numbers throw and land in the catch below.
                string[] pos = para[1].Split(':');
                added.Location = new Point(Int32.Parse(pos[0]), Int32.Parse(pos[1]));
                // The offset is used when cloning, so the copy sits 10 px right and down from the
                // original instead of covering it, and is brought to the front.
                if (withOffset)
                {
                    added.Location = new Point(Int32.Parse(pos[0])+10, Int32.Parse(pos[1])+10);
                    newSub.BringToFront();
                }

                // These handlers provide edit-mode highlighting, selection and dragging.
                added.MouseEnter += C_MouseEnter;
                added.MouseLeave += C_MouseLeave;
                added.MouseMove += C_MouseMove;
                added.MouseDown += C_MouseDown;

                t = added as iSubUcItems;
                // The new item follows the current state of the edit-mode checkbox.
                t.EditMode(chk_EditMode.Checked);

                groupBox_add.Visible = false;

                return true;
            }
            catch(Exception ex)
            {
                // Shows the error and returns false. During loading, that same line is then also
                // reported as an unknown tag.
                MessageBox.Show("AddGuiItem error: "+ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Add new item to gui
        /// </summary>
        private void btn_ItemAdd_Click(object sender, EventArgs e)
        {
            // For example "DOUT    |D_Output" gives "DOUT".
            string sItem = cb_ItemType.SelectedItem.ToString().Split('|')[0].TrimEnd();
            // New items go to x = 100 and half the panel height, using integer division; a height
            // of 483 gives "100:241".
            string[] para = { sItem, string.Format("{0}:{1}", 100, panel_items.Height / 2), txt_ItemLabel.Text, txt_ItemPin.Text, txt_secondParameter.Text };
            // Moving the new item to index 0 puts it in front, and also makes it the first line
            // written on save.
            if (AddGuiItem(para))
                panel_items.Controls.SetChildIndex(panel_items.Controls[(panel_items.Controls.Count-1)], 0);
        }

        /// <summary>
        /// Load Gui File
        /// </summary>
        private void tbtn_LoadGui_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != openFileDialog1.ShowDialog()) return;

            // The dialog returns an absolute path, so the file name is not combined with
            // GuiFolder.
            LoadGuiFile(openFileDialog1.FileName, false);
        }

        /// <summary>
        /// Save Gui setting to file
        /// </summary>
        private void tbtn_SaveGui_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;

            string outFile = saveFileDialog1.FileName;
            // The check is case-sensitive, so "a.TXT" is saved as "a.TXT.txt".
            if (!outFile.EndsWith(".txt")) outFile += ".txt";
            try
            {
                using (StreamWriter sw = new StreamWriter(outFile))
                {
                    // Lines starting with '#' are skipped by LoadGuiFile.
                    sw.WriteLine("# all lines starting with '#' will be ignored (comments)");
                    sw.WriteLine("########################");
                    // Writes "READTIMER#True#" or "READTIMER#False#"; splitting that on '#' gives
                    // three parts, which passes the loader's minimum-length check.
                    sw.WriteLine("READTIMER#"+chk_read_timer.Checked.ToString()+"#");
                    // Items are written in collection order, where index 0 is the frontmost. The
                    // loader appends them in file order, so the stacking survives a save and load.
                    foreach(object o in panel_items.Controls)
                    {
                        var item = o as iSubUcItems;
                        // Each item supplies its own '#'-separated line, with the type tag first,
                        // so the same line can be reloaded or cloned.
                        sw.WriteLine(item.GetSetting());
                    }
                    sw.Close();
                }

                MessageBox.Show("Saved: " + outFile, "Saved...");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Not Saved...");
            }

        }

        /// <summary>
        /// Load Gui setup file
        /// </summary>
        /// <param name="path"> local path </param>
        /// <param name="filenameOnly"> if true: path=file.txt false=C:/AbsoluteFilePath/data.txt"</param>
        public bool LoadGuiFile(string path, bool filenameOnly)
        {
            // Any exception, including a missing absolute path, is caught below and reported as
            // "Not Loaded...".
            try
            {
                if (filenameOnly)
                {
                    // path must be the filename_only
                    path = Path.Combine(this.GuiFolder, path);
                    // Only bare file names are checked up front; absolute paths fail, if at all,
                    // when opened.
                    if (!System.IO.File.Exists(path))
                    {
                        MessageBox.Show("Gui file not found:\r\n" + path, "Load Gui File failed");
                        return false;
                    }
                }
           
                StreamReader sr = new StreamReader(path);
                // Splitting on both CRLF and LF accepts either line ending. A trailing empty line
                // splits on '#' into one part and is skipped.
                string[] allLines = sr.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                sr.Close();

                
                // The panel is emptied before parsing, so a file with errors still replaces the
                // current layout with whatever items did load.
                ClearItems();

                // The timer setting is held here and applied only if the whole file loads without
                // errors.
                bool temp_readtimer = false;
                StringBuilder bld_errors = new StringBuilder();
                for (int i = 0; i < allLines.Length; i++)
                {
                    // Comment lines are skipped, as are lines with fewer than three '#'-separated
                    // parts.
                    if(!allLines[i].StartsWith("#"))
                    {
                        string[] para = allLines[i].Split('#');
                        if(para.Length >= 3)
                        {
                            // READTIMER is not an item tag, so AddGuiItem returns false for it and
                            // the line is handled here.
                            if(AddGuiItem(para)==false)
                            {
                                if(para[0]== "READTIMER")
                                {
                                    // Boolean.Parse accepts "True" or "false" in any case; other
                                    // text throws and ends the load through the outer catch.
                                    temp_readtimer = Boolean.Parse(para[1]);                                    
                                }
                                else
                                {
                                    // Failures are collected so that every bad line is reported in
                                    // a single message.
                                    bld_errors.AppendLine("Unknown tag '"+ para[0] + "' from: "+allLines[i].TrimEnd());
                                }
                            }
                        }
                    }
                    
                }


                // Any collected error makes the method return false and leaves the timer checkbox
                // unchanged.
                if(bld_errors.Length != 0)
                {
                    MessageBox.Show(
                        "Some items could not be loaded:\r\n" + bld_errors.ToString(),
                        "Load Gui File failed"
                        );
                    return false;
                }

                    

                // Changing Checked raises CheckedChanged, which starts or stops timer_read.
                chk_read_timer.Checked = temp_readtimer;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Not Loaded...");
            }
            return false;
        }

        /// <summary>
        /// Read interval
        /// </summary>
        private void num_read_Timer_ValueChanged(object sender, EventArgs e)
        {
            // The up-down control limits the value to 100–10000 in steps of 100, so the interval
            // stays in that range of milliseconds.
            timer_read.Interval = (int)num_read_Timer.Value;
        }

        /// <summary>
        /// Timer enabled?
        /// </summary>
        private void chk_read_timer_CheckedChanged(object sender, EventArgs e)
        {
            // The read button turns gold while periodic reading is on.
            timer_read.Enabled = chk_read_timer.Checked;
            btn_read.BackColor = (chk_read_timer.Checked) ? Color.Gold : Color.Gainsboro;
        }

        /// <summary>
        /// read all items
        /// </summary>
        private void timer_read_Tick(object sender, EventArgs e)
        {
            // Reentry guard, described at the isReading field.
            if (isReading) return;
            isReading = true;
            // Each panel child is cast to iSubUcItems and told to Read(false).
            foreach(var o in panel_items.Controls)
            {
                (o as iSubUcItems).Read(false);
            }
            isReading = false;
        }

        /// <summary>
        /// On Item mouse move enabled start dragging
        /// </summary>
        private void C_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press starts a drag.
            if (e.Button != MouseButtons.Left) return;
            Control c = sender as Control;
            _InitialLocation = c.Location;
            // Screen coordinates are used for the cursor, so the offset does not shift as the item
            // moves under it.
            _MouseDown = Cursor.Position;
        }
        /// <summary>
        /// On Item mouse move enabled dragging item
        /// </summary>
        private void C_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Control c = sender as Control;
            // Only items highlighted LimeGreen can be dragged, and C_MouseEnter sets that color
            // only in edit mode. For example, a press at cursor (500,300) on an item at (100,241),
            // followed by a move to (520,310), puts the item at (120,251).
            if (c.BackColor != Color.LimeGreen) return;

            c.Location = new Point((Cursor.Position.X - _MouseDown.X) + _InitialLocation.X, (Cursor.Position.Y - _MouseDown.Y) + _InitialLocation.Y);
        }


        /// <summary>
        /// On Item mouse move leave Item (set color)
        /// </summary>
        private void C_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Silver;
        }
        /// <summary>
        /// On Item mouse move enter Item (set color)
        /// </summary>
        private void C_MouseEnter(object sender, EventArgs e)
        {
            // Outside edit mode, entering an item neither selects nor highlights it, but leaving
            // it still sets Silver.
            if (!chk_EditMode.Checked) return;
            _selectedItem = sender as Control;
            _selectedItem.BackColor = Color.LimeGreen;
        }

        /// <summary>
        /// Show Item Add menu
        /// </summary>
        private void btn_gui_addWindow_Click(object sender, EventArgs e)
        {
            groupBox_add.Visible = !groupBox_add.Visible;
        }

        /// <summary>
        /// Cancel Item Add
        /// </summary>
        private void btn_ItemCancel_Click(object sender, EventArgs e)
        {
            groupBox_add.Visible = false;
        }


        /// <summary>
        /// Read all items
        /// </summary>
        private void tbtn_ReadAll_Click(object sender, EventArgs e)
        {
            // Same per-item Read(false) as the timer, but without the isReading guard.
            foreach (var o in panel_items.Controls)
            {
                (o as iSubUcItems).Read(false);
            }
        }

        /// <summary>
        /// Load config settings to pins
        /// </summary>
        private void tbtn_Configure_Click(object sender, EventArgs e)
        {
            // Sends each item's configuration to the board, in collection order.
            foreach (var o in panel_items.Controls)
            {
                (o as iSubUcItems).WriteConfigToBoard();
            }
        }

        private void btn_read_Click(object sender, EventArgs e)
        {
            foreach (var o in panel_items.Controls)
            {
                (o as iSubUcItems).Read(false);
            }
        }

        /// <summary>
        /// Runs on Click, when the checkbox already holds its new state. Setting Checked from code
        /// does not raise Click, so items are not updated that way.
        /// </summary>
        private void chk_EditMode_Click(object sender, EventArgs e)
        {
            foreach (var o in panel_items.Controls)
            {
                iSubUcItems item = o as iSubUcItems;
                item.EditMode(chk_EditMode.Checked);
            }
        }


        /// <summary>
        /// clear Gui item editor
        /// </summary>
        private void tbtn_ClearAll_Click(object sender, EventArgs e)
        {
            if(DialogResult.Yes==MessageBox.Show("Clear all items?", "Gui Items", MessageBoxButtons.YesNo))
                ClearItems();
        }

        /// <summary>
        /// Removes and disposes all items
        /// </summary>
        private void ClearItems()
        {
            // The children are copied to an array first, because disposing a child removes it from
            // the collection being enumerated.
            foreach (Control item in panel_items.Controls.Cast<Control>().ToArray()) item.Dispose();
            panel_items.Controls.Clear();
        }

        /// <summary>
        /// delete selected item
        /// </summary>
        private void tbtn_DeleteItem_Click(object sender, EventArgs e)
        {
            // Nulling the selection after removal makes a repeated delete do nothing.
            if(_selectedItem== null) return;
            panel_items.Controls.Remove(_selectedItem);
            _selectedItem.Dispose();
            _selectedItem = null;
        }

        /// <summary>
        /// Selected item to top
        /// </summary>
        private void tbtn_ItemToTop_Click(object sender, EventArgs e)
        {
            if (_selectedItem == null) return;
            // Index 0 is the frontmost position in the panel.
            panel_items.Controls.SetChildIndex(_selectedItem, 0);
        }

        /// <summary>
        /// Create a clone of the selected item
        /// </summary>
        private void tbtn_ItemClone_Click(object sender, EventArgs e)
        {
            if (_selectedItem == null) return;
            var t = _selectedItem as iSubUcItems;
            // Cloning round-trips the item's saved line through AddGuiItem with the 10 px offset.
            // The clone is therefore added with the current edit-mode state and is not selected.
            string[] clone = t.GetSetting().Split('#');
            AddGuiItem(clone, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timer_read and conMenu_Gui.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The add box starts hidden, edit mode starts checked, and the timer's
        /// 500 ms interval matches the up-down's starting value. panel_items uses conMenu_Gui as
        /// its context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_add = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_secondParameter = new System.Windows.Forms.TextBox();
            this.btn_ItemCancel = new System.Windows.Forms.Button();
            this.btn_ItemAdd = new System.Windows.Forms.Button();
            this.cb_ItemType = new System.Windows.Forms.ComboBox();
            this.txt_ItemPin = new System.Windows.Forms.TextBox();
            this.txt_ItemLabel = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.num_read_Timer = new System.Windows.Forms.NumericUpDown();
            this.chk_read_timer = new System.Windows.Forms.CheckBox();
            this.timer_read = new System.Windows.Forms.Timer(this.components);
            this.panel_items = new System.Windows.Forms.Panel();
            this.conMenu_Gui = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tbtn_ReadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn_LoadGui = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn_SaveGui = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn_Configure = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtn_ItemToTop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtn_ClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_gui_addWindow = new System.Windows.Forms.Button();
            this.btn_read = new System.Windows.Forms.Button();
            this.chk_EditMode = new System.Windows.Forms.CheckBox();
            this.tbtn_ItemClone = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_add.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_read_Timer)).BeginInit();
            this.conMenu_Gui.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_add
            // 
            this.groupBox_add.BackColor = System.Drawing.Color.Gold;
            this.groupBox_add.Controls.Add(this.label3);
            this.groupBox_add.Controls.Add(this.label2);
            this.groupBox_add.Controls.Add(this.label1);
            this.groupBox_add.Controls.Add(this.txt_secondParameter);
            this.groupBox_add.Controls.Add(this.btn_ItemCancel);
            this.groupBox_add.Controls.Add(this.btn_ItemAdd);
            this.groupBox_add.Controls.Add(this.cb_ItemType);
            this.groupBox_add.Controls.Add(this.txt_ItemPin);
            this.groupBox_add.Controls.Add(this.txt_ItemLabel);
            this.groupBox_add.Location = new System.Drawing.Point(42, 64);
            this.groupBox_add.Name = "groupBox_add";
            this.groupBox_add.Size = new System.Drawing.Size(224, 150);
            this.groupBox_add.TabIndex = 1;
            this.groupBox_add.TabStop = false;
            this.groupBox_add.Text = "Add item (Pin, Type, Label)";
            this.groupBox_add.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Parameter 2:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Label:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Parameter (Pin/Address):";
            // 
            // txt_secondParameter
            // 
            this.txt_secondParameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_secondParameter.Location = new System.Drawing.Point(73, 89);
            this.txt_secondParameter.Name = "txt_secondParameter";
            this.txt_secondParameter.Size = new System.Drawing.Size(142, 20);
            this.txt_secondParameter.TabIndex = 4;
            this.txt_secondParameter.Text = "A1";
            // 
            // btn_ItemCancel
            // 
            this.btn_ItemCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_ItemCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ItemCancel.Location = new System.Drawing.Point(149, 114);
            this.btn_ItemCancel.Name = "btn_ItemCancel";
            this.btn_ItemCancel.Size = new System.Drawing.Size(66, 23);
            this.btn_ItemCancel.TabIndex = 2;
            this.btn_ItemCancel.Text = "Cancel";
            this.btn_ItemCancel.UseVisualStyleBackColor = false;
            this.btn_ItemCancel.Click += new System.EventHandler(this.btn_ItemCancel_Click);
            // 
            // btn_ItemAdd
            // 
            this.btn_ItemAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_ItemAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ItemAdd.Location = new System.Drawing.Point(6, 114);
            this.btn_ItemAdd.Name = "btn_ItemAdd";
            this.btn_ItemAdd.Size = new System.Drawing.Size(137, 23);
            this.btn_ItemAdd.TabIndex = 2;
            this.btn_ItemAdd.Text = "Add";
            this.btn_ItemAdd.UseVisualStyleBackColor = false;
            this.btn_ItemAdd.Click += new System.EventHandler(this.btn_ItemAdd_Click);
            // 
            // cb_ItemType
            // 
            this.cb_ItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ItemType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_ItemType.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_ItemType.FormattingEnabled = true;
            this.cb_ItemType.Location = new System.Drawing.Point(9, 19);
            this.cb_ItemType.Name = "cb_ItemType";
            this.cb_ItemType.Size = new System.Drawing.Size(206, 21);
            this.cb_ItemType.TabIndex = 1;
            // 
            // txt_ItemPin
            // 
            this.txt_ItemPin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ItemPin.Location = new System.Drawing.Point(149, 68);
            this.txt_ItemPin.Name = "txt_ItemPin";
            this.txt_ItemPin.Size = new System.Drawing.Size(66, 20);
            this.txt_ItemPin.TabIndex = 0;
            this.txt_ItemPin.Text = "A11";
            this.txt_ItemPin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_ItemLabel
            // 
            this.txt_ItemLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ItemLabel.Location = new System.Drawing.Point(48, 47);
            this.txt_ItemLabel.Name = "txt_ItemLabel";
            this.txt_ItemLabel.Size = new System.Drawing.Size(167, 20);
            this.txt_ItemLabel.TabIndex = 0;
            this.txt_ItemLabel.Text = "++++_++++_++++_++++_";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "txt files|*.txt|all files|*.*";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "txt files|*.txt|all files|*.*";
            // 
            // num_read_Timer
            // 
            this.num_read_Timer.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_read_Timer.Location = new System.Drawing.Point(165, 3);
            this.num_read_Timer.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_read_Timer.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_read_Timer.Name = "num_read_Timer";
            this.num_read_Timer.Size = new System.Drawing.Size(50, 20);
            this.num_read_Timer.TabIndex = 82;
            this.num_read_Timer.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.num_read_Timer.ValueChanged += new System.EventHandler(this.num_read_Timer_ValueChanged);
            // 
            // chk_read_timer
            // 
            this.chk_read_timer.AutoSize = true;
            this.chk_read_timer.Location = new System.Drawing.Point(82, 4);
            this.chk_read_timer.Name = "chk_read_timer";
            this.chk_read_timer.Size = new System.Drawing.Size(77, 17);
            this.chk_read_timer.TabIndex = 81;
            this.chk_read_timer.Text = "Timer (ms):";
            this.chk_read_timer.UseVisualStyleBackColor = true;
            this.chk_read_timer.CheckedChanged += new System.EventHandler(this.chk_read_timer_CheckedChanged);
            // 
            // timer_read
            // 
            this.timer_read.Interval = 500;
            this.timer_read.Tick += new System.EventHandler(this.timer_read_Tick);
            // 
            // panel_items
            // 
            this.panel_items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_items.AutoScroll = true;
            this.panel_items.BackColor = System.Drawing.Color.White;
            this.panel_items.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_items.ContextMenuStrip = this.conMenu_Gui;
            this.panel_items.Location = new System.Drawing.Point(0, 27);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new System.Drawing.Size(530, 483);
            this.panel_items.TabIndex = 9;
            // 
            // conMenu_Gui
            // 
            this.conMenu_Gui.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtn_ReadAll,
            this.toolStripSeparator1,
            this.tbtn_LoadGui,
            this.tbtn_SaveGui,
            this.toolStripSeparator2,
            this.tbtn_Configure,
            this.toolStripSeparator3,
            this.tbtn_ItemClone,
            this.tbtn_ItemToTop,
            this.tbtn_DeleteItem,
            this.toolStripSeparator4,
            this.tbtn_ClearAll});
            this.conMenu_Gui.Name = "conMenu_Gui";
            this.conMenu_Gui.Size = new System.Drawing.Size(168, 204);
            // 
            // tbtn_ReadAll
            // 
            this.tbtn_ReadAll.Name = "tbtn_ReadAll";
            this.tbtn_ReadAll.Size = new System.Drawing.Size(180, 22);
            this.tbtn_ReadAll.Text = "Read all";
            this.tbtn_ReadAll.Click += new System.EventHandler(this.tbtn_ReadAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // tbtn_LoadGui
            // 
            this.tbtn_LoadGui.Name = "tbtn_LoadGui";
            this.tbtn_LoadGui.Size = new System.Drawing.Size(180, 22);
            this.tbtn_LoadGui.Text = "Load GUI file";
            this.tbtn_LoadGui.Click += new System.EventHandler(this.tbtn_LoadGui_Click);
            // 
            // tbtn_SaveGui
            // 
            this.tbtn_SaveGui.Name = "tbtn_SaveGui";
            this.tbtn_SaveGui.Size = new System.Drawing.Size(180, 22);
            this.tbtn_SaveGui.Text = "Save GUI file";
            this.tbtn_SaveGui.Click += new System.EventHandler(this.tbtn_SaveGui_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // tbtn_Configure
            // 
            this.tbtn_Configure.Name = "tbtn_Configure";
            this.tbtn_Configure.Size = new System.Drawing.Size(180, 22);
            this.tbtn_Configure.Text = "Configure all";
            this.tbtn_Configure.Click += new System.EventHandler(this.tbtn_Configure_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // tbtn_DeleteItem
            // 
            this.tbtn_DeleteItem.BackColor = System.Drawing.Color.Transparent;
            this.tbtn_DeleteItem.ForeColor = System.Drawing.Color.Red;
            this.tbtn_DeleteItem.Name = "tbtn_DeleteItem";
            this.tbtn_DeleteItem.Size = new System.Drawing.Size(180, 22);
            this.tbtn_DeleteItem.Text = "Delete item";
            this.tbtn_DeleteItem.Click += new System.EventHandler(this.tbtn_DeleteItem_Click);
            // 
            // tbtn_ItemToTop
            // 
            this.tbtn_ItemToTop.Name = "tbtn_ItemToTop";
            this.tbtn_ItemToTop.Size = new System.Drawing.Size(180, 22);
            this.tbtn_ItemToTop.Text = "ItemToFront";
            this.tbtn_ItemToTop.Click += new System.EventHandler(this.tbtn_ItemToTop_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // tbtn_ClearAll
            // 
            this.tbtn_ClearAll.ForeColor = System.Drawing.Color.Red;
            this.tbtn_ClearAll.Name = "tbtn_ClearAll";
            this.tbtn_ClearAll.Size = new System.Drawing.Size(180, 22);
            this.tbtn_ClearAll.Text = "Clear all";
            this.tbtn_ClearAll.Click += new System.EventHandler(this.tbtn_ClearAll_Click);
            // 
            // btn_gui_addWindow
            // 
            this.btn_gui_addWindow.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_gui_addWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_gui_addWindow.Location = new System.Drawing.Point(299, 0);
            this.btn_gui_addWindow.Name = "btn_gui_addWindow";
            this.btn_gui_addWindow.Size = new System.Drawing.Size(44, 23);
            this.btn_gui_addWindow.TabIndex = 10;
            this.btn_gui_addWindow.Text = "Add";
            this.btn_gui_addWindow.UseVisualStyleBackColor = false;
            this.btn_gui_addWindow.Click += new System.EventHandler(this.btn_gui_addWindow_Click);
            // 
            // btn_read
            // 
            this.btn_read.BackColor = System.Drawing.Color.Gainsboro;
            this.btn_read.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_read.Location = new System.Drawing.Point(0, 0);
            this.btn_read.Name = "btn_read";
            this.btn_read.Size = new System.Drawing.Size(76, 23);
            this.btn_read.TabIndex = 83;
            this.btn_read.Text = "Read";
            this.btn_read.UseVisualStyleBackColor = false;
            this.btn_read.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // chk_EditMode
            // 
            this.chk_EditMode.AutoSize = true;
            this.chk_EditMode.Checked = true;
            this.chk_EditMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_EditMode.Location = new System.Drawing.Point(221, 6);
            this.chk_EditMode.Name = "chk_EditMode";
            this.chk_EditMode.Size = new System.Drawing.Size(72, 17);
            this.chk_EditMode.TabIndex = 84;
            this.chk_EditMode.Text = "edit mode";
            this.chk_EditMode.UseVisualStyleBackColor = true;
            this.chk_EditMode.Click += new System.EventHandler(this.chk_EditMode_Click);
            // 
            // tbtn_ItemClone
            // 
            this.tbtn_ItemClone.Name = "tbtn_ItemClone";
            this.tbtn_ItemClone.Size = new System.Drawing.Size(180, 22);
            this.tbtn_ItemClone.Text = "Item create Clone";
            this.tbtn_ItemClone.Click += new System.EventHandler(this.tbtn_ItemClone_Click);
            // 
            // UC_GUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_EditMode);
            this.Controls.Add(this.btn_read);
            this.Controls.Add(this.num_read_Timer);
            this.Controls.Add(this.chk_read_timer);
            this.Controls.Add(this.groupBox_add);
            this.Controls.Add(this.btn_gui_addWindow);
            this.Controls.Add(this.panel_items);
            this.Name = "UC_GUI";
            this.Size = new System.Drawing.Size(530, 510);
            this.groupBox_add.ResumeLayout(false);
            this.groupBox_add.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_read_Timer)).EndInit();
            this.conMenu_Gui.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_add;
        private System.Windows.Forms.Button btn_ItemAdd;
        private System.Windows.Forms.ComboBox cb_ItemType;
        private System.Windows.Forms.TextBox txt_ItemPin;
        private System.Windows.Forms.TextBox txt_ItemLabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.NumericUpDown num_read_Timer;
        private System.Windows.Forms.CheckBox chk_read_timer;
        /// <summary>
        /// Periodic reader, enabled only through chk_read_timer.
        /// </summary>
        private System.Windows.Forms.Timer timer_read;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_secondParameter;
        /// <summary>
        /// Holds all dynamic items. Every loop in this class casts each child to iSubUcItems, so
        /// only such items should be added here.
        /// </summary>
        private System.Windows.Forms.Panel panel_items;
        private System.Windows.Forms.Button btn_ItemCancel;
        private System.Windows.Forms.Button btn_gui_addWindow;
        private System.Windows.Forms.ContextMenuStrip conMenu_Gui;
        private System.Windows.Forms.ToolStripMenuItem tbtn_LoadGui;
        private System.Windows.Forms.ToolStripMenuItem tbtn_SaveGui;
        private System.Windows.Forms.ToolStripMenuItem tbtn_ReadAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tbtn_Configure;
        private System.Windows.Forms.Button btn_read;
        private System.Windows.Forms.CheckBox chk_EditMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tbtn_ClearAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem tbtn_DeleteItem;
        private System.Windows.Forms.ToolStripMenuItem tbtn_ItemToTop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tbtn_ItemClone;
    }
}
