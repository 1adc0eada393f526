/*
 * Lets the user choose which columns of a DataGridView are shown and in what order, and stores
 * named layouts as XML GridCache arrays in per-user isolated storage, one file per grid caption
 * and layout name. The constructor reads the last used layout name for the caption from the INI
 * settings, and updateGrid applies that layout to the grid right away through LoadRequest and
 * SetGrid. A right click on a grid cell opens a menu to show the dialog, switch to the default
 * layout or pick a saved one. Inside the dialog the checked list controls visibility and the
 * buttons in settingsPanel, one per visible column, set the order by drag and drop. OK saves the
 * layout and pushes visibility and DisplayIndex to the grid, while the layout named by GetText3 is
 * never written and always loads from the supplied default list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IceCreamCalculator
{
    public class GridViewDesigner : Form
    {
        /// <summary>
        /// Only assigned through the DataGridView property, so the right-click handler follows
        /// whichever grid is current.
        /// </summary>
        DataGridView _DataGridView;
        /// <summary>
        /// Current layout name; when it equals GetText3 the default list is used and SaveRequest
        /// writes nothing.
        /// </summary>
        string gvd_name;
        /// <summary>
        /// The fname given to the constructor; it serves as the INI key and as the prefix of every
        /// layout file name (caption + GetText924 + name).
        /// </summary>
        string gvd_caption;
        Pen gvd_pen;
        /// <summary>
        /// Returned by LoadRequest for the default layout or when nothing usable is stored;
        /// _ItemsRebuild appends to and sorts the list it receives, so this shared list can change.
        /// </summary>
        List<GridCache> gvd_defcache;

        private IContainer components = null;
        private Panel topPanel;
        private Panel bottomPanel;
        private Button cancelButton;
        private Button okButton;
        private CheckedListBox checkedListBox1;
        private FlowLayoutPanel settingsPanel;
        private Label label1;
        private Label label2;
        private Button button2;
        private Button button1;
        private ComboBox comboBox1;

        /// <summary>
        /// The grid must be set before updateGrid runs, because SetGrid writes into its columns.
        /// </summary>
        public GridViewDesigner(string fname, DataGridView g, List<GridCache> def)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            this.gvd_defcache = def;
            DataGridView = g;

            this.gvd_name = Localization.StringTable.GetText3();
            using (IniFile iniWrite = new IniFile(ICEAPI.SettingsFileName()))
            {
                // Falls back to the GetText3 name when the INI has no entry for this caption.
                this.gvd_name = iniWrite.ReadString(Localization.StringTable.GetText39(), fname, Localization.StringTable.GetText3());
            }

            // Layout buttons are made 20 pixels narrower than the panel's client area.
            this.defWidth = this.settingsPanel.ClientSize.Width - 20;

            this.gvd_caption = fname;
            this.gvd_pen = new Pen(Color.Red, 2);

            checkedListBox1.CheckOnClick = true;

            // Subscribed after InitializeComponent; _internalSet keeps this handler quiet while
            // the list is rebuilt.
            checkedListBox1.ItemCheck += CheckedListBox1_ItemCheck;

            // Applies the remembered layout to the grid even if the dialog is never shown.
            updateGrid();

        }

        /// <summary>
        /// Switches to a saved layout by name; updateGrid also records the name in the INI.
        /// </summary>
        public void Set(string name)
        {
            this.gvd_name = name;
            updateGrid();
        }

        public void Default()
        {
            this.gvd_name = Localization.StringTable.GetText3();
            updateGrid();
        }

        /// <summary>
        /// Modal; the OK and Cancel buttons close it through their DialogResult values.
        /// </summary>
        public void Apply()
        {
            this.ShowDialog();
        }

        public DataGridView DataGridView
        {
            get {
                return this._DataGridView;
            }
            // Moves the CellMouseClick subscription from the old grid to the new one so only one
            // grid opens this menu.
            set
            {
                if (this._DataGridView != null)
                {
                    this._DataGridView.CellMouseClick -= _DataGridView_MouseMove;
                }
                this._DataGridView = value;
                if (this._DataGridView != null)
                {
                    this._DataGridView.CellMouseClick += _DataGridView_MouseMove;
                }
            }
        }

        /// <summary>
        /// Attached to CellMouseClick; only the right button builds a fresh menu at the cursor with
        /// Customize, a separator, Default and one item per stored layout name.
        /// </summary>
        private void _DataGridView_MouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            ContextMenuStrip cms = new ContextMenuStrip();
            cms.ShowCheckMargin = false;
            cms.ShowImageMargin = false;

            cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Customize, null, _customizeToolStripMenuItem_Click));
            cms.Items.Add(new ToolStripSeparator());

            cms.Items.Add(new ToolStripMenuItem(LocalizedLabels.Default, null, customizeToolStripMenuItem_Click));
            foreach (string name in GetLayoutNames())
            {
                cms.Items.Add(new ToolStripMenuItem(name, null, _userToolStripMenuItem_Click));
            }
            cms.Show(Cursor.Position);
        }

        private void _customizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void _userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            // The menu item's text is the layout name, as added in _DataGridView_MouseMove.
            this.Set(tsmi.Text);
        }

        private void customizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Default();
        }

        /// <summary>
        /// Builds one entry per checked-list item with visibility from its check, width from the
        /// live grid column and position from the index of the same-named button in settingsPanel.
        /// Hidden columns have no button and keep their list index, so buttons [B, A] give B Pos 0
        /// and A Pos 1, while a hidden C at list index 2 gets Pos 2.
        /// </summary>
        void SaveRequest()
        {
            if (this.gvd_name == Localization.StringTable.GetText3())
            {
                return;
            }
            List<GridCache> cs = new List<GridCache>();
            Dictionary<string, int> posmap = new Dictionary<string, int>();

            for (int i = 0; i < this.settingsPanel.Controls.Count; i++)
            {
                posmap[this.settingsPanel.Controls[i].Name] = i;
            }

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                var cellState = checkedListBox1.Items[i] as GridCache;

                GridCache cache = new GridCache ();
                cache.Name = cellState.Name;
                cache.Visible = checkedListBox1.GetItemChecked(i);
                // Each list item's name must match a grid column.
                cache.Width = this.DataGridView.Columns[cache.Name].Width;
                if (posmap.ContainsKey(cache.Name))
                {
                    cache.Pos = posmap[cache.Name];
                }
                else
                {
                    cache.Pos = i;
                }
                cs.Add(cache);
            }

            using (IsolatedStorageFile iF = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                // FileMode.Create replaces any earlier file for this caption and layout.
                using (IsolatedStorageFileStream fs = new IsolatedStorageFileStream(this.gvd_caption + Localization.StringTable.GetText924() + this.gvd_name, FileMode.Create, iF))
                {
                    XmlSerializer xzOut = new XmlSerializer(typeof(GridCache[]));
                    xzOut.Serialize(fs, cs.ToArray());
                }
            }
        }

        /// <summary>
        /// Returns the default list for the default name, for a missing file, and for a file that
        /// fails to deserialize or holds no entries.
        /// </summary>
        private List<GridCache> LoadRequest()
        {
            if (this.gvd_name == Localization.StringTable.GetText3())
            {
                return this.gvd_defcache;
            }
            string filename =  this.gvd_caption + Localization.StringTable.GetText924() + this.gvd_name;
            List<GridCache> cs = new List<GridCache>();
            using (IsolatedStorageFile iF = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                // The stored name is checked against the listing by exact comparison before
                // opening, so a missing layout does not reach FileMode.Open.
                string[] files = iF.GetFileNames(Localization.StringTable.GetText821());
                bool exists = false;
                foreach (string file in files)
                {
                    if (file == filename)
                    {
                        exists = true;
                    }
                }
                if (!exists)
                {
                    return this.gvd_defcache;
                }

                using (IsolatedStorageFileStream fs = new IsolatedStorageFileStream(this.gvd_caption + Localization.StringTable.GetText924() + this.gvd_name, FileMode.Open, iF))
                {
                    // A deserialization error is swallowed and leaves cs empty, which the count
                    // check below turns into the default list.
                    try
                    {
                        XmlSerializer xzIn = new XmlSerializer(typeof(GridCache[]));
                        var @in = ((GridCache[])xzIn.Deserialize(fs));
                        cs.AddRange(@in);
                    }
                    catch
                    {
                    }
                }
            }
            if (cs.Count <= 0)
            {
                return this.gvd_defcache;
            }
            return cs;
        }

        /// <summary>
        /// Records the name in the INI before loading, so the choice is remembered even if nothing
        /// is applied.
        /// </summary>
        private void updateGrid()
        {
            using (IniFile iniWrite = new IniFile(ICEAPI.SettingsFileName()))
            {
                iniWrite.Write(Localization.StringTable.GetText39(), this.gvd_caption, this.gvd_name);
            }
            var cache = LoadRequest();

            if (cache == null || cache.Count <= 0)
            {
                return;
            }
            SetGrid(cache);
        }

        /// <summary>
        /// For each entry it sets visibility and DisplayIndex and puts the column in Fill mode with
        /// minimum width 50 and fill weight 100. If one entry fails, for example a name the grid
        /// lacks, the rest are skipped silently and earlier changes stay.
        /// </summary>
        public void SetGrid(List<GridCache> cache)
        {
            if (cache == null || cache.Count <= 0)
            {
                return;
            }
            try
            {
                for (int i = 0; i < cache.Count; i++)
                {
                    this.DataGridView.Columns[cache[i].Name].Visible = cache[i].Visible;
                    this.DataGridView.Columns[cache[i].Name].DisplayIndex = cache[i].Pos;
                    this.DataGridView.Columns[cache[i].Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.DataGridView.Columns[cache[i].Name].MinimumWidth = 50;
                    this.DataGridView.Columns[cache[i].Name].FillWeight = 100f;
                }
                this.DataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set while _ItemsRebuild fills the list, so adding pre-checked items does not create
        /// buttons here; _ItemsRebuild adds them itself in Pos order.
        /// </summary>
        private bool _internalSet = false;

        /// <summary>
        /// Fixed columns undo the change by restoring NewValue. Checking appends a button at the
        /// end of the panel, and unchecking removes the button named after the column, which must
        /// exist.
        /// </summary>
        private void CheckedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (this._internalSet)
            {
                return;
            }
            var check = checkedListBox1.Items[e.Index] as GridCache;
            var column = this.DataGridView.Columns[check.Name];
            if (check.IsFixed)
            {
                e.NewValue = e.CurrentValue;
                return;
            }
            if (e.NewValue == CheckState.Checked)
            {
                AddButton(column, checkedListBox1.Items[e.Index] as GridCache);
            }
            else
            {
                var btn = this.settingsPanel.Controls.Find(check.Name, true)[0];
                this.settingsPanel.Controls.Remove(btn);
            }
            this.settingsPanel.Refresh();
        }

        /// <summary>
        /// Runs on form Load and fills the list and panel from the current layout.
        /// </summary>
        void _Load(object sender, EventArgs e)
        {
            var cache = LoadRequest();
            this._ItemsRebuild(cache);
        }

        bool _DoesExists(List<GridCache> cache, string name)
        {
            foreach (var levelZero in cache)
            {
                if (levelZero.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// First appends each grid column missing from the cache through the GridCache constructor,
        /// with the current count, the column width and false for both flags, so new columns land
        /// at the end. Then it refills the list in cache order, skipping names the grid lacks, and
        /// adds buttons for visible entries in Pos order.
        /// </summary>
        void _ItemsRebuild(List<GridCache> cache)
        {
            this._internalSet = true;

            foreach (DataGridViewColumn column in this.DataGridView.Columns)
            {
                if (!_DoesExists(cache, column.Name))
                {
                    cache.Add(new GridCache(
                        column.Name, 
                        cache.Count,
                        false, 
                        column.Width, 
                        false
                        ));
                }
            }

            checkedListBox1.Items.Clear();
            settingsPanel.Controls.Clear();

            List<DataGridViewColumn> columnsOrder = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in this.DataGridView.Columns)
            {
                columnsOrder.Add(column);
            }
            columnsOrder.Sort((f, g) => { return f.DisplayIndex.CompareTo(g.DisplayIndex); });



            foreach (var levelZero in cache)
            {
                var column = this.DataGridView.Columns[levelZero.Name];
                if (column == null) continue;
                checkedListBox1.Items.Add(levelZero, levelZero.Visible);
            }

            // Sorts the caller's list in place, which can be the default list.
            cache.Sort((f, g) => { return f.Pos.CompareTo(g.Pos); });
            foreach (var levelZero in cache)
            {
                var column = this.DataGridView.Columns[levelZero.Name];
                if (levelZero.Visible && column != null)
                {
                    AddButton(column, levelZero);
                }
            }
            this._internalSet = false;

        }

         /// <summary>
         /// The button's Name equals the column name, which is the key SaveRequest, okButton_Click,
         /// the drop handler and the uncheck path use to find it.
         /// </summary>
         void AddButton(DataGridViewColumn column, GridCache cache)
        {
            Button button = new Button();
            button.Tag = column;
            button.Name = column.Name;
            button.FlatStyle = FlatStyle.Standard;
            button.Text = column.HeaderText;
            button.Padding = new Padding(0);
            button.Margin = new Padding(0);
            button.Size = new Size(this.defWidth, button.Size.Height);
            
            button.MouseDown += new MouseEventHandler(this.button1_MouseDown);
            this.settingsPanel.Controls.Add(button);


        }

        /// <summary>
        /// The drag payload is the button's name string.
        /// </summary>
        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            ((sender as Button)).DoDragDrop((sender as Button).Name, DragDropEffects.Move);
        }

        /// <summary>
        /// Places the dragged button at the insertion line from DragOver, not at the drop point: it
        /// finds the first control whose vertical middle lies below the line and inserts before it.
        /// Removing from an earlier index shifts later items left, hence i - 1. With [A,B,C,D] and
        /// A dropped above C (i=2), removing gives [B,C,D] and inserting at 1 gives [B,A,C,D]. With
        /// the line at -1, the first control matches and the button moves to the top.
        /// </summary>
        private void settingsPanel_DragDrop(object sender, DragEventArgs e)
        {
            List<Control> containedControls = new List<Control>(this.settingsPanel.Controls.Count);


            foreach (Control c in this.settingsPanel.Controls)
            {
                containedControls.Add(c);
            }


            for (int i = 0; i < containedControls.Count; i++)
            {
                Control c = containedControls[i];
                Point location = c.Location;
                int cHeight = c.Size.Height;
                int upperHalf = location.Y;
                int lowerHalf = location.Y + cHeight;
                int middle = (upperHalf + lowerHalf) / 2;
                if (lineHeightDrag < middle)
                {
                    string data = (string)e.Data.GetData(typeof(string));
                    Control dragData = this.settingsPanel.Controls.Find(data, true)[0];
                    int idx = this._GetControlIndex(data);
                    if (i == idx)
                    {
                        // Dropping directly above itself changes nothing.
                        break;
                    }

                    if (idx > i)
                    {
                        containedControls.Remove(dragData);
                        containedControls.Insert(i, dragData);
                    }
                    else
                    {
                        containedControls.Remove(dragData);
                        containedControls.Insert(i - 1, dragData);
                    }
                    // The FlowLayoutPanel lays children out in collection order, so clearing and
                    // re-adding applies the new order.
                    this.settingsPanel.Controls.Clear();

                    // Update order of controls in the panel
                    for (int k = 0; k < containedControls.Count; k++)
                    {
                        this.settingsPanel.Controls.Add(containedControls[k]);
                    }
                    break;
                }
                else
                if (i >= containedControls.Count - 1)
                {
                    string data = (string)e.Data.GetData(typeof(string));
                    Control dragData = this.Controls.Find(data, true)[0];
                    containedControls.Remove(dragData);
                    containedControls.Add(dragData);
                    this.settingsPanel.Controls.Clear();

                    // Update order of controls in the panel
                    for (int k = 0; k < containedControls.Count; k++)
                    {
                        this.settingsPanel.Controls.Add(containedControls[k]);
                    }
                    break;
                }
            }
            lineHeightDrag = -1;
            this.settingsPanel.Refresh();
        }

        /// <summary>
        /// Returns -1 when no panel control has that name.
        /// </summary>
        int _GetControlIndex(string name)
        {
            int o = -1;
            for (int i = 0; i < this.settingsPanel.Controls.Count; i++)
            {
                if (this.settingsPanel.Controls[i].Name == name)
                {
                    o = i;
                    break;
                }
            }
            return o;
        }

        private void settingsPanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private Point pointTo;
        /// <summary>
        /// Panel y of the insertion line; -1 means none is drawn.
        /// </summary>
        private int lineHeightDrag = -1;
        /// <summary>
        /// Placeholder width, overwritten in the constructor before any button is made.
        /// </summary>
        private int defWidth = 100;

        /// <summary>
        /// The line goes at the top of the first control whose middle is below the mouse, else at
        /// the bottom of the last. With 23-pixel buttons at y 0 and 23 and the mouse at y 30, the
        /// first middle is 11 and the second 34, so the line goes at 23. An empty panel leaves -1.
        /// </summary>
        private void settingsPanel_DragOver(object sender, DragEventArgs e)
        {
            pointTo = this.settingsPanel.PointToClient(new Point(e.X, e.Y));
            int mouseY = pointTo.Y;
            this.lineHeightDrag = -1;
            for (int i = 0; i < this.settingsPanel.Controls.Count; i++)
            {
                Control c = this.settingsPanel.Controls[i];
                Point location = c.Location;
                int cHeight = c.Size.Height;
                int upperHalf = location.Y;
                int lowerHalf = location.Y + cHeight;
                int middle = (upperHalf + lowerHalf) / 2;
                if (mouseY < middle)
                {
                    lineHeightDrag = upperHalf;
                    break;
                }
                else
                if (i == this.settingsPanel.Controls.Count - 1)
                {
                    lineHeightDrag = lowerHalf;
                }
            }

            this.settingsPanel.Refresh();
        }

        /// <summary>
        /// Draws the insertion line with the red 2-pixel pen across the full panel width.
        /// </summary>
        private void settingsPanel_Paint(object sender, PaintEventArgs e)
        {
            if (lineHeightDrag >= 0)
            {
                Graphics g = e.Graphics;
                g.DrawLine(this.gvd_pen, 0, lineHeightDrag, settingsPanel.Width, lineHeightDrag);
            }
        }

        private void settingsPanel_DragLeave(object sender, EventArgs e)
        {
            this.lineHeightDrag = -1;
            this.settingsPanel.Refresh();
        }

        /// <summary>
        /// Saves unless the default layout is active, records the name, sets visibility from the
        /// checks, then sets DisplayIndex from button order. Hidden columns keep their current
        /// display index.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.SaveRequest();
            using (IniFile iniWrite = new IniFile(ICEAPI.SettingsFileName()))
            {
                iniWrite.Write(Localization.StringTable.GetText39(), this.gvd_caption, this.gvd_name);
            }
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                string ColumnName = (checkedListBox1.Items[i] as GridCache).Name;
                this.DataGridView.Columns[ColumnName].Visible = (this.checkedListBox1.GetItemChecked(i));
            }
            for (int i = 0; i < this.settingsPanel.Controls.Count; i++)
            {
                this.DataGridView.Columns[this.settingsPanel.Controls[i].Name].DisplayIndex = i;
            }
        }

        /// <summary>
        /// Keeps files starting with caption + GetText924, except caption + GetText1128 and the
        /// default name. The substring drops the caption and one more character.
        /// </summary>
        internal IEnumerable<string> GetLayoutNames()
        {
            List<string> names = new List<string>();
            
            using (IsolatedStorageFile iF = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                var filenames = iF.GetFileNames(Localization.StringTable.GetText821());
                foreach (var filename in filenames)
                {
                    if (filename.StartsWith(this.gvd_caption+Localization.StringTable.GetText924()) 
                        && (filename != this.gvd_caption+Localization.StringTable.GetText1128()))
                    {
                        string cname = filename.Substring(this.gvd_caption.Length + 1);
                        if (cname != Localization.StringTable.GetText3())
                        {
                            names.Add(cname);
                        }                        
                    }
                }
            }
            return names;
        }

        /// <summary>
        /// Item 0 stands for the default layout; setting SelectedIndex raises SelectedIndexChanged,
        /// which loads and shows the selected layout.
        /// </summary>
        void _Shown(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            comboBox1.Items.Add(Localization.StringTable.GetText438());
            foreach (var name in GetLayoutNames())
            {
                comboBox1.Items.Add(name);
            }
            int idx = comboBox1.Items.IndexOf(this.gvd_name);
            if (idx < 0)
            {
                idx = 0;
            }
            comboBox1.SelectedIndex = idx;
        }

        /// <summary>
        /// Asks for a name prefilled with the current selection, refusing the default name and
        /// names already listed. The current state is saved under the new name, then selecting it
        /// saves again and reloads it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string name = comboBox1.Text;
            if (!InputStringForm.Apply(LocalizedLabels.Name, ref name, false))
            {
                return;
            }
            name = name.Trim();
            if (name == Localization.StringTable.GetText3())
            {
                // you cannot save gv default layout
                return;
            }
            if (comboBox1.Items.Contains(name))
            {
                MessageBox.Show(LocalizedLabels.NameAlreadyExists, LocalizedLabels.Info);
                return;
            }
            this.gvd_name = name;
            SaveRequest();
            var idx = comboBox1.Items.Add(name);
            comboBox1.SelectedIndex = idx;

        }

        /// <summary>
        /// SaveRequest runs first, while gvd_name still names the previous layout, so edits made to
        /// it are kept before switching. Delete is enabled only for saved layouts (index above 0).
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SaveRequest();

            this.button2.Enabled = (comboBox1.SelectedIndex > 0);
            if (comboBox1.SelectedIndex < 0)
            {
                return;
            }
            if (comboBox1.SelectedIndex == 0)
            {
                this.gvd_name = Localization.StringTable.GetText3();
            }
            else
            {
                this.gvd_name = comboBox1.Text;
            }
            var columns = LoadRequest();
            if (columns == null)
            {
                return;
            }
            _ItemsRebuild(columns);
        }

        /// <summary>
        /// The file name is captured before the item is removed; removing the item and reselecting
        /// can raise SelectedIndexChanged, whose save writes under the old name. Delete runs last
        /// and so removes that file as well.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string filename = this.gvd_caption + Localization.StringTable.GetText924() + comboBox1.Text;
            int idx = comboBox1.SelectedIndex;
            comboBox1.Items.RemoveAt(idx);
            if (idx >= comboBox1.Items.Count)
            {
                idx = comboBox1.Items.Count - 1;
            }
            comboBox1.SelectedIndex = idx;
            Delete(filename);
        }

        /// <summary>
        /// A failed delete is ignored.
        /// </summary>
        void Delete(string filename)
        {
            using (IsolatedStorageFile iF = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                try
                {
                    iF.DeleteFile(filename);
                }
                catch
                {
                }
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

        /// <summary>
        /// Control names and resources come from StringTable keys; settingsPanel gets AllowDrop and
        /// the drag and paint handlers, and the form gets its Load and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GridViewDesigner));
            this.topPanel = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.bottomPanel = new Panel();
            this.button2 = new Button();
            this.button1 = new Button();
            this.comboBox1 = new ComboBox();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.checkedListBox1 = new CheckedListBox();
            this.settingsPanel = new FlowLayoutPanel();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.label2);
            resources.ApplyResources(this.topPanel, Localization.StringTable.GetText11());
            this.topPanel.Name = Localization.StringTable.GetText11();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, Localization.StringTable.GetText29());
            this.label1.Name = Localization.StringTable.GetText29();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, Localization.StringTable.GetText22());
            this.label2.Name = Localization.StringTable.GetText22();
            // 
            // bottomPanel
            // 
            resources.ApplyResources(this.bottomPanel, Localization.StringTable.GetText218());
            this.bottomPanel.BackColor = Color.WhiteSmoke;
            this.bottomPanel.Controls.Add(this.button2);
            this.bottomPanel.Controls.Add(this.button1);
            this.bottomPanel.Controls.Add(this.comboBox1);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Name = Localization.StringTable.GetText218();
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button2, Localization.StringTable.GetText12());
            this.button2.Name = Localization.StringTable.GetText12();
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button1, Localization.StringTable.GetText15());
            this.button1.Name = Localization.StringTable.GetText15();
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, Localization.StringTable.GetText137());
            this.comboBox1.Name = Localization.StringTable.GetText137();
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, Localization.StringTable.GetText130());
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Name = Localization.StringTable.GetText130();
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, Localization.StringTable.GetText128());
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Name = Localization.StringTable.GetText128();
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BackColor = SystemColors.Control;
            this.checkedListBox1.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.checkedListBox1, Localization.StringTable.GetText1123());
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Name = Localization.StringTable.GetText1123();
            // 
            // settingsPanel
            // 
            this.settingsPanel.AllowDrop = true;
            resources.ApplyResources(this.settingsPanel, Localization.StringTable.GetText1002());
            this.settingsPanel.BackColor = SystemColors.Control;
            this.settingsPanel.BorderStyle = BorderStyle.FixedSingle;
            this.settingsPanel.Name = Localization.StringTable.GetText1002();
            this.settingsPanel.DragDrop += new DragEventHandler(this.settingsPanel_DragDrop);
            this.settingsPanel.DragEnter += new DragEventHandler(this.settingsPanel_DragEnter);
            this.settingsPanel.DragOver += new DragEventHandler(this.settingsPanel_DragOver);
            this.settingsPanel.DragLeave += new EventHandler(this.settingsPanel_DragLeave);
            this.settingsPanel.Paint += new PaintEventHandler(this.settingsPanel_Paint);
            // 
            // GridViewDesigner
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, Localization.StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Localization.StringTable.GetText1129();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this._Load);
            this.Shown += new EventHandler(this._Shown);
            this.topPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
