/*
 * Lets the user choose and order the rows of a printed recipe layout, and stores that choice in a
 * plain-text file at ICEAPI.PrintFileName(). The file also holds a separator choice, three weight
 * values and two flags. On load, the grid's combo column is filled with translated recipe names,
 * and the rows come from that file through LoadFile or from the default list through Reset.
 * SaveFile writes one prefixed line per option and then one line per item, and the static GetPrint
 * reads that same format back for callers outside the form, so both must use identical prefixes.
 * Apply shows the form modally and reports whether it closed with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using System.Drawing.Printing;
using Localization;

namespace IceCreamCalculator
{
    public class DesignPrintForm : Form
    {
        private IContainer components;
        private DataGridView dgvPrint;
        private Button btnDown;
        private Button btnUP;
        private Button btnRemove;
        private Button btnOk;
        private Button btnCancel;
        private Button btnDefault;
        private Button btnClear;
        private Button btnSimple;
        private Panel pnlButtons;
        /// <summary>
        /// The only grid column; each row's item text lives in cell 0, and its dropdown items are
        /// added in DesignIndexForm_Load.
        /// </summary>
        private DataGridViewComboBoxColumn colItem;
        private Button btnTest;
        private Panel pnlOptions;
        private Label lblSeparator;
        private ComboBox cbSeparator;
        private CheckBox chkNote;
        private CheckBox chkAddins;
        private Label lblXL;
        /// <summary>
        /// txtW1 to txtW3 hold weight text that SaveFile writes exactly as typed; each is checked
        /// by OnValidating.
        /// </summary>
        private TextBox txtW3;
        private Label lblL;
        private TextBox txtW2;
        private Label lblM;
        private TextBox txtW1;

        public DesignPrintForm()
        {
            InitializeComponent();
            Translator.TranslateControl(this);
        }
        /// <summary>
        /// Returns true only when the dialog result is OK; among the form's buttons only btnTest
        /// carries DialogResult.OK, while btnOk and btnCancel both close with Cancel.
        /// </summary>
        public static bool Apply()
        {
            using (DesignPrintForm frm = new DesignPrintForm())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    return true;
                else
                    return false;
            }
        }
        private void DesignIndexForm_Load(object sender, EventArgs e)
        {
            DataGridViewComboBoxColumn ccol = (DataGridViewComboBoxColumn)dgvPrint.Columns[0];
            RecipeInfo2 info = new RecipeInfo2();
            List<RecipeData> data = info.GetData(true);
            foreach (RecipeData ri in data)
            {
                ccol.Items.Add(Translator.GetString(ri.Name));
            }
            string fileName = ICEAPI.PrintFileName();
            // Set before loading so the box has a selection even when Reset runs, since Reset
            // never touches it.
            cbSeparator.SelectedIndex = 0;
            if (File.Exists(fileName))
                LoadFile(fileName);
            else
                Reset();
            // Called directly because LoadFile may set the index that is already selected, which
            // raises no change event; this keeps the weight boxes' enabled state in step with the
            // final index.
            cbSeparator_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Parses the print file line by line: the first prefix that matches decides what the line
        /// sets, and a line matching none is returned as an item, in file order. Weights start at
        /// 1000, 5000 and 10000, idx at 0 and both flags false, and they keep those values when
        /// their line is absent or the file does not exist, in which case the items are the default
        /// list. Weight text starts after the first 8 characters and the index after the first 4;
        /// int.Parse throws on a non-numeric index.
        /// </summary>
        public static List<string> GetPrint(out int idx, out bool addins , out bool note , out double w1, out double w2, out double w3)
        {
            idx = 0;
            w1 = 1000;
            w2 = 5000;
            w3 = 10000;
            addins = false;
            note = false;
            List<string> outer = new List<string>();
            string fileName = ICEAPI.PrintFileName();
            if (File.Exists(fileName))
            {
                string[] lines = File.ReadAllLines(fileName);
                foreach (string line in lines)
                {
                    if (line.StartsWith(StringTable.GetText455()))
                        w1 = ICEAPI.GetWeight(line.Substring(8));
                    else if (line.StartsWith(StringTable.GetText456()))
                        w2 = ICEAPI.GetWeight(line.Substring(8));
                    else if (line.StartsWith(StringTable.GetText457()))
                        w3 = ICEAPI.GetWeight(line.Substring(8));
                    else if (line.StartsWith(StringTable.GetText458()))
                        idx = int.Parse(line.Substring(4));
                    else if (line.StartsWith(StringTable.GetText459()))
                        addins = true;
                    else if (line.StartsWith(StringTable.GetText460()))
                        note= true;
                    else
                        outer.Add(line);
                }
            }
            else
            {
                outer = GetPrintDefault();
            }
            return outer;
        }
        /// <summary>
        /// One translated name per entry of RecipeInfo2.GetData(true), in that order; the same
        /// names fill the grid dropdown.
        /// </summary>
        public static List<String> GetPrintDefault()
        {
            List<string> outer = new List<string>();
            RecipeInfo2 info = new RecipeInfo2();
            List<RecipeData> data = info.GetData(true);
            foreach (RecipeData ri in data)
            {
                outer.Add(Translator.GetString(ri.Name));
            }
            return outer;
        }
        /// <summary>
        /// A fixed list of ten translated entries used by the Simple button; unlike LoadFile,
        /// nothing filters these against the recipe names.
        /// </summary>
        public static List<string> GetPrintSimple()
        {
            return new List<string>(){
                                Translator.GetString(StringTable.GetText461()),
                                Translator.GetString(StringTable.GetText185()),
                                Translator.GetString(StringTable.GetText123()),
                                Translator.GetString(StringTable.GetText214()),
                                Translator.GetString(StringTable.GetText191()),
                                Translator.GetString(StringTable.GetText35()),
                                Translator.GetString(StringTable.GetText440()),
                                Translator.GetString(StringTable.GetText30()),
                                Translator.GetString(StringTable.GetText462()),
                                Translator.GetString(StringTable.GetText215()),
                            };
        }
        /// <summary>
        /// Restores the default rows and checks both flags; the separator index and weight boxes
        /// keep their current values.
        /// </summary>
        private void Reset()
        {
            RecipeInfo2 info = new RecipeInfo2();
            info.GetData(true);
            chkAddins.Checked = true;
            chkNote.Checked = true;
            dgvPrint.Rows.Clear();
            foreach (string item in GetPrintDefault())
            {
                int id = dgvPrint.Rows.Add();
                dgvPrint.Rows[id].Cells[0].Value = item;
            }

        }
        private void ResetSimple()
        {
            chkAddins.Checked = true;
            chkNote.Checked = true;
            RecipeInfo2 info = new RecipeInfo2();
            info.GetData(true);
            dgvPrint.Rows.Clear();
            foreach (string item in GetPrintSimple())
            {
                int id = dgvPrint.Rows.Add();
                dgvPrint.Rows[id].Cells[0].Value = item;
            }
        }
        /// <summary>
        /// Keeps only item lines whose text equals a current translated recipe name, so saved
        /// entries matching no recipe are dropped silently. Only the dictionary's keys are used, as
        /// a lookup. When a flag line is missing, GetPrint reports false, so the checkbox ends up
        /// unchecked even though the locals start at true.
        /// </summary>
        private void LoadFile(string fileName)
        {
            RecipeInfo2 info = new RecipeInfo2();
            Dictionary<string, string> hash = new Dictionary<string, string>();
            List<RecipeData> data = info.GetData(true);
            foreach (RecipeData ri in data)
            {
                hash[Translator.GetString(ri.Name)] = ri.Value1;
            }
            dgvPrint.Rows.Clear();
            int cidx = 0;
            bool addins = true;
            bool note = true;
            double w1, w2, w3;
            foreach (string line in GetPrint(out cidx, out addins,out note , out w1, out w2, out w3))
            {
                if (hash.ContainsKey(line))
                {
                    int id = dgvPrint.Rows.Add();
                    dgvPrint.Rows[id].Cells[0].Value = line;
                }
            }
            cbSeparator.SelectedIndex = cidx;
            chkAddins.Checked = addins;
            chkNote.Checked = note;
            // Formatted with the invariant culture, so the text does not depend on the user's
            // locale.
            txtW3.Text = w3.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            txtW2.Text = w2.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            txtW1.Text = w1.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Writes the format GetPrint reads: the separator index, the three weight texts, a bare
        /// flag line for each checked box, then one line per grid row. The file is overwritten as a
        /// whole.
        /// </summary>
        private void SaveFile(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(StringTable.GetText458() + cbSeparator.SelectedIndex.ToString());
            sb.AppendLine(StringTable.GetText455() + txtW1.Text);
            sb.AppendLine(StringTable.GetText456() + txtW2.Text);
            sb.AppendLine(StringTable.GetText457() + txtW3.Text);
            if (chkAddins.Checked)
                sb.AppendLine(StringTable.GetText459());
            if (chkNote.Checked)
                sb.AppendLine(StringTable.GetText460());
            // Count - 1 skips the trailing new-row placeholder, which the grid keeps because
            // AllowUserToAddRows is left at its default of true.
            for (int i = 0; i < dgvPrint.Rows.Count - 1; i++)
            {
                sb.AppendLine(dgvPrint.Rows[i].Cells[0].Value.ToString());
            }
            File.WriteAllText(fileName, sb.ToString());
        }


        /// <summary>
        /// Moves the selected row up by removing it and reinserting the same row object, then
        /// reselects it. The top row stays where it is; any exception, such as a click with no
        /// selected cell, is swallowed.
        /// </summary>
        private void btnUP_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvPrint;
            try
            {
                int count = dgv.Rows.Count;
                int rowIndex = dgv.SelectedCells[0].OwningRow.Index;
                if (rowIndex == 0)
                {
                    return;
                }
                int colIndex = dgv.SelectedCells[0].OwningColumn.Index;
                DataGridViewRow rowData = dgv.Rows[rowIndex];
                dgv.Rows.Remove(rowData);
                dgv.Rows.Insert(rowIndex - 1, rowData);
                dgv.ClearSelection();
                dgv.Rows[rowIndex - 1].Cells[0].Selected = true;
            }
            catch
            {
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvPrint;
            try
            {
                int count = dgv.Rows.Count;
                int rowIndex = dgv.SelectedCells[0].OwningRow.Index;
                // The placeholder sits at count - 1, so the last real row is count - 2 and cannot
                // move down. Example: 3 items give count 4, so only rows 0 and 1 can move.
                if (rowIndex >= count - 2)
                    return;
                int colIndex = dgv.SelectedCells[0].OwningColumn.Index;
                DataGridViewRow rowData = dgv.Rows[rowIndex];
                dgv.Rows.Remove(rowData);
                dgv.Rows.Insert(rowIndex + 1, rowData);
                dgv.ClearSelection();
                dgv.Rows[rowIndex + 1].Cells[0].Selected = true;
            }
            catch
            {
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvPrint;
            try
            {
                int count = dgv.Rows.Count;
                int rowIndex = dgv.SelectedCells[0].OwningRow.Index;
                // The placeholder row itself is never removed.
                if (rowIndex >= count - 1)
                    return;
                int colIndex = dgv.SelectedCells[0].OwningColumn.Index;
                DataGridViewRow rowData = dgv.Rows[rowIndex];
                dgv.Rows.Remove(rowData);
                dgv.ClearSelection();
                // If the removal left the index on the placeholder, the selection steps back to
                // the new last item. For example, with 3 items (count 4), removing row 2 leaves
                // count 3, so rowIndex 2 becomes 1; with no items left, the index clamps to 0.
                if (rowIndex >= dgv.Rows.Count - 1)
                    rowIndex--;
                if (rowIndex < 0)
                    rowIndex = 0;
                dgv.Rows[rowIndex].Cells[0].Selected = true;
            }
            catch
            {
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            Reset();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saves the layout; the form then closes with this button's Cancel result, so Apply
            // returns false.
            SaveFile(ICEAPI.PrintFileName());
        }

        /// <summary>
        /// Removes every item row; the grid keeps its new-row placeholder.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvPrint.Rows.Clear();
        }

        private void dgvPrint_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        private void btnSimple_Click(object sender, EventArgs e)
        {
            ResetSimple();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Saves like btnOk_Click, but this button's DialogResult is OK, so Apply returns true.
            SaveFile(ICEAPI.PrintFileName());
        }

        private void cbSeparator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 5, 6 and 7 enable one, two and three weight boxes with their labels; for
            // example, index 6 enables txtW1 and txtW2 and disables txtW3. Any other index
            // disables all three.
            lblM.Enabled = txtW1.Enabled = cbSeparator.SelectedIndex == 5 || cbSeparator.SelectedIndex == 6 || cbSeparator.SelectedIndex == 7;
            lblL.Enabled = txtW2.Enabled = cbSeparator.SelectedIndex == 6 || cbSeparator.SelectedIndex == 7;
            lblXL.Enabled = txtW3.Enabled = cbSeparator.SelectedIndex == 7;

        }

        private void OnValidating(object sender, CancelEventArgs e)
        {
            // The shared Validating handler of the three weight boxes; ValidateWeightInput
            // receives e and so can cancel the focus change.
            ICEAPI.ValidateWeightInput(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the click, validating, load and selection handlers. It
        /// makes btnOk the Enter-key button and btnCancel the Escape button, and fills cbSeparator
        /// with the eight entries whose indices the enabling logic and the saved file rely on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DesignPrintForm));
            this.dgvPrint = new DataGridView();
            this.colItem = new DataGridViewComboBoxColumn();
            this.btnDown = new Button();
            this.btnUP = new Button();
            this.btnRemove = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.btnDefault = new Button();
            this.btnClear = new Button();
            this.btnSimple = new Button();
            this.pnlButtons = new Panel();
            this.btnTest = new Button();
            this.pnlOptions = new Panel();
            this.lblXL = new Label();
            this.txtW3 = new TextBox();
            this.lblL = new Label();
            this.txtW2 = new TextBox();
            this.lblM = new Label();
            this.txtW1 = new TextBox();
            this.chkNote = new CheckBox();
            this.chkAddins = new CheckBox();
            this.lblSeparator = new Label();
            this.cbSeparator = new ComboBox();
            ((ISupportInitialize)(this.dgvPrint)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPrint
            // 
            this.dgvPrint.AllowUserToResizeColumns = false;
            this.dgvPrint.AllowUserToResizeRows = false;
            this.dgvPrint.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrint.Columns.AddRange(new DataGridViewColumn[] {
            this.colItem});
            resources.ApplyResources(this.dgvPrint, StringTable.GetText10());
            this.dgvPrint.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvPrint.MultiSelect = false;
            this.dgvPrint.Name = StringTable.GetText10();
            this.dgvPrint.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPrint.ShowEditingIcon = false;
            this.dgvPrint.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvPrint_RowsAdded);
            // 
            // colItem
            // 
            this.colItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colItem, StringTable.GetText16());
            this.colItem.Name = StringTable.GetText16();
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, StringTable.GetText452());
            this.btnDown.Name = StringTable.GetText452();
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnUP
            // 
            resources.ApplyResources(this.btnUP, StringTable.GetText453());
            this.btnUP.Name = StringTable.GetText453();
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new EventHandler(this.btnUP_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, StringTable.GetText12());
            this.btnRemove.Name = StringTable.GetText12();
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnOk, StringTable.GetText15());
            this.btnOk.Name = StringTable.GetText15();
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, StringTable.GetText14());
            this.btnCancel.Name = StringTable.GetText14();
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnDefault
            // 
            resources.ApplyResources(this.btnDefault, StringTable.GetText113());
            this.btnDefault.Name = StringTable.GetText113();
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, StringTable.GetText140());
            this.btnClear.Name = StringTable.GetText140();
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnSimple
            // 
            resources.ApplyResources(this.btnSimple, StringTable.GetText128());
            this.btnSimple.Name = StringTable.GetText128();
            this.btnSimple.UseVisualStyleBackColor = true;
            this.btnSimple.Click += new EventHandler(this.btnSimple_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnTest);
            this.pnlButtons.Controls.Add(this.btnUP);
            this.pnlButtons.Controls.Add(this.btnSimple);
            this.pnlButtons.Controls.Add(this.btnRemove);
            this.pnlButtons.Controls.Add(this.btnClear);
            this.pnlButtons.Controls.Add(this.btnDown);
            this.pnlButtons.Controls.Add(this.btnDefault);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButtons, StringTable.GetText11());
            this.pnlButtons.Name = StringTable.GetText11();
            // 
            // btnTest
            // 
            this.btnTest.DialogResult = DialogResult.OK;
            this.btnTest.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnTest, StringTable.GetText130());
            this.btnTest.Name = StringTable.GetText130();
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.lblXL);
            this.pnlOptions.Controls.Add(this.txtW3);
            this.pnlOptions.Controls.Add(this.lblL);
            this.pnlOptions.Controls.Add(this.txtW2);
            this.pnlOptions.Controls.Add(this.lblM);
            this.pnlOptions.Controls.Add(this.txtW1);
            this.pnlOptions.Controls.Add(this.chkNote);
            this.pnlOptions.Controls.Add(this.chkAddins);
            this.pnlOptions.Controls.Add(this.lblSeparator);
            this.pnlOptions.Controls.Add(this.cbSeparator);
            resources.ApplyResources(this.pnlOptions, StringTable.GetText218());
            this.pnlOptions.Name = StringTable.GetText218();
            // 
            // lblXL
            // 
            resources.ApplyResources(this.lblXL, StringTable.GetText33());
            this.lblXL.Name = StringTable.GetText33();
            // 
            // txtW3
            // 
            resources.ApplyResources(this.txtW3, StringTable.GetText463());
            this.txtW3.Name = StringTable.GetText463();
            this.txtW3.Validating += new CancelEventHandler(this.OnValidating);
            // 
            // lblL
            // 
            resources.ApplyResources(this.lblL, StringTable.GetText31());
            this.lblL.Name = StringTable.GetText31();
            // 
            // txtW2
            // 
            resources.ApplyResources(this.txtW2, StringTable.GetText464());
            this.txtW2.Name = StringTable.GetText464();
            this.txtW2.Validating += new CancelEventHandler(this.OnValidating);
            // 
            // lblM
            // 
            resources.ApplyResources(this.lblM, StringTable.GetText29());
            this.lblM.Name = StringTable.GetText29();
            // 
            // txtW1
            // 
            resources.ApplyResources(this.txtW1, StringTable.GetText465());
            this.txtW1.Name = StringTable.GetText465();
            this.txtW1.Validating += new CancelEventHandler(this.OnValidating);
            // 
            // chkNote
            // 
            resources.ApplyResources(this.chkNote, StringTable.GetText466());
            this.chkNote.Name = StringTable.GetText466();
            this.chkNote.UseVisualStyleBackColor = true;
            // 
            // chkAddins
            // 
            resources.ApplyResources(this.chkAddins, StringTable.GetText54());
            this.chkAddins.Name = StringTable.GetText54();
            this.chkAddins.UseVisualStyleBackColor = true;
            // 
            // lblSeparator
            // 
            resources.ApplyResources(this.lblSeparator, StringTable.GetText22());
            this.lblSeparator.Name = StringTable.GetText22();
            // 
            // cbSeparator
            // 
            this.cbSeparator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSeparator.FormattingEnabled = true;
            this.cbSeparator.Items.AddRange(new object[] {
            resources.GetString(StringTable.GetText132()),
            resources.GetString(StringTable.GetText133()),
            resources.GetString(StringTable.GetText134()),
            resources.GetString(StringTable.GetText135()),
            resources.GetString(StringTable.GetText136()),
            resources.GetString(StringTable.GetText467()),
            resources.GetString(StringTable.GetText468()),
            resources.GetString(StringTable.GetText469())});
            resources.ApplyResources(this.cbSeparator, StringTable.GetText137());
            this.cbSeparator.Name = StringTable.GetText137();
            this.cbSeparator.SelectedIndexChanged += new EventHandler(this.cbSeparator_SelectedIndexChanged);
            // 
            // DesignPrintForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.dgvPrint);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText470();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.DesignIndexForm_Load);
            ((ISupportInitialize)(this.dgvPrint)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
