/*
 * Four modal dialogs that share one pattern: a static Apply builds the form, which translates its
 * own controls through Translator.TranslateControl, then shows it with ShowDialog and disposes it
 * through using before returning the result. One dialog picks a language from a list that the
 * caller supplies. One manages named .panel files in the common application data folder under
 * IceCreamCalculator and reports the chosen name through Form1.PanelName. One turns a cost for a
 * weight in kg, lb, oz or g into a cost per kilogram. One shows a recipe's calculated data in a
 * grid and exports it to CSV or the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;

namespace IceCreamCalculator
{
    public class CopyLanguageForm : Form
    {
        /// <summary>
        /// langs must hold at least one entry, because index 0 is selected straight after the list
        /// is filled.
        /// </summary>
        public CopyLanguageForm(List<string> langs)
        {

            InitializeComponent();
            Translator.TranslateControl(this);

            foreach (string lang in langs)
            {
                comboBox1.Items.Add(lang);
            }

            comboBox1.SelectedIndex = 0;
        }

        public string SelectedLanguage
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled, because SelectedLanguage is set
        /// only by the OK button's click handler.
        /// </summary>
        public static string Apply(List<string> langs)
        {
            using (var f = new CopyLanguageForm(langs))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return f.SelectedLanguage;
                }
            }
            return "";
        }
        
        /// <summary>
        /// The combo box is a DropDownList, so its Text is always one of the supplied languages.
        /// The button's DialogResult closes the form after this handler runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SelectedLanguage = comboBox1.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CopyLanguageForm));
            label1 = new Label();
            comboBox1 = new ComboBox();
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();

            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";

            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            resources.ApplyResources(comboBox1, "comboBox1");
            comboBox1.Name = "comboBox1";

            button1.DialogResult = DialogResult.OK;
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);

            button2.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = true;

            AcceptButton = button1;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button2;
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(label1);
            Controls.Add(comboBox1);
            Name = "CopyLanguageForm";
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private Label label1;
        private ComboBox comboBox1;
        private Button button1;
        private Button button2;
    }

    public class CustomizePanels : Form
    {
        /// <summary>
        /// panels is not read until Add passes it to Form1.SavePanels. name is the entry to
        /// preselect once the list loads.
        /// </summary>
        public CustomizePanels(List<Control> panels, string name)
        {
            InitializeComponent();
            Translator.TranslateControl(this);

            _panels = panels;
            _name = name;
        }

        List<Control> _panels;
        string _name;
        
        public static void Apply(List<Control> panels, string name)
        {
            using (var f = new CustomizePanels(panels, name))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the file names without the .panel extension. Directory.GetFiles throws if the
        /// IceCreamCalculator folder does not exist.
        /// </summary>
        public static List<string> GetPanelFiles()
        {
            var res = new List<string>();
            var folder = Path.Combine(System.Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData), "IceCreamCalculator");
            var files = Directory.GetFiles(folder, "*.panel");
            foreach (var file in files)
            {
                var name = Path.GetFileNameWithoutExtension(file);
                res.Add(name);
            }
            return res;
        }

        /// <summary>
        /// Selects the entry that matches _name exactly, with case counting. If none matches it
        /// falls back to the first entry, and an empty folder leaves nothing selected.
        /// </summary>
        private void cp_Load(object sender, EventArgs e)
        {
            var files = Directory.GetFiles(Path.Combine(System.Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData), "IceCreamCalculator"), 
                "*.panel");
            foreach (var file in files)
            {
                var name = Path.GetFileNameWithoutExtension(file);
                listBox1.Items.Add(name);
            }
            for (var i = 0; i < listBox1.Items.Count; i++)
            {
                if (listBox1.Items[i].ToString() == _name)
                {
                    listBox1.SelectedIndex = i;
                    return;
                }
            }
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Deletes the selected panel's file and list entry, then keeps a nearby selection. For
        /// example, removing index 2 of three items leaves two, so index drops to 1. Removing the
        /// only item gives -1 and selects nothing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            var index = listBox1.SelectedIndex;
            if (index <0) return;
            var folder = Path.Combine(System.Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData), "IceCreamCalculator");
            
            // Path.Combine with an empty second part returns the folder unchanged, and the file
            // path is then joined with a literal backslash.
            File.Delete(Path.Combine(folder, "") + @"\" + listBox1.Items[index]+".panel");

            listBox1.Items.RemoveAt(index);
            if (index>=listBox1.Items.Count)
            {
                index--;
            }
            if (index>=0)
            {
                listBox1.SelectedIndex = index;
            }
        }

        
        /// <summary>
        /// Saves the current panels under a new name. The name is trimmed, a blank name is ignored,
        /// and a name that matches an existing entry when both are upper-cased invariantly is
        /// rejected with a message, so "Summer" and "SUMMER" cannot both exist.
        /// </summary>
        private void Add(object sender, EventArgs e)
        {
            var str="";
            var folder = Path.Combine(System.Environment.GetFolderPath(
                Environment.SpecialFolder.CommonApplicationData), "IceCreamCalculator");

            if (InputStringForm.Apply(LocalizedLabels.Name, ref str, false))
            {
                str = str.Trim();
                if (str == "")
                    return;
                foreach (var item in listBox1.Items)
                {
                    if (item.ToString().ToUpperInvariant() == str.ToUpperInvariant())
                    {
                        MessageBox.Show(LocalizedLabels.NameAlreadyExists);
                        return;
                    }
                }
                Form1.SavePanels(folder + @"\" + str + ".panel", _panels);
                var index = listBox1.Items.Add(str);
                listBox1.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Hooked to button3, which is both AcceptButton and CancelButton and carries
        /// DialogResult.Cancel. The choice therefore reaches the caller only through
        /// Form1.PanelName, not through the dialog result.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                Form1.PanelName= listBox1.SelectedItem.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CustomizePanels));
            listBox1 = new ListBox();
            panel1 = new Panel();
            button3 = new Button();
            button2 = new Button();
            button1 = new Button();
            panel1.SuspendLayout();
            SuspendLayout();

            resources.ApplyResources(listBox1, "listBox1");
            listBox1.FormattingEnabled = true;
            listBox1.Name = "listBox1";

            panel1.Controls.Add(button3);
            panel1.Controls.Add(button2);
            panel1.Controls.Add(button1);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";

            button3.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(button3, "button3");
            button3.Name = "button3";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(ok_Click);

            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);

            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(Add);

            AcceptButton = button3;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button3;
            Controls.Add(listBox1);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CustomizePanels";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(cp_Load);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components = null;
        private ListBox listBox1;
        private Panel panel1;
        private Button button3;
        private Button button2;
        private Button button1;
    }

    public class CostForm : Form
    {
        /// <summary>
        /// The incoming cost per kg is shown with two decimals in invariant culture, and the unit
        /// starts at index 0, which is kg.
        /// </summary>
        public CostForm(double costperkg)
        {
            InitializeComponent();
            Translator.TranslateControl(this);

            this.costperkg = costperkg;

            textBoxCost.Text = costperkg.ToString("F2", CultureInfo.InvariantCulture);
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Holds the incoming value at first. Every Calc overwrites it, and Apply returns it on OK.
        /// </summary>
        public double costperkg;

        /// <summary>
        /// On Cancel the caller gets back its own value unchanged.
        /// </summary>
        public static double Apply(double costperkg)
        {
            using (var f = new CostForm(costperkg))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
					return f.costperkg;
                }
            }
            return costperkg;
        }

        /// <summary>
        /// Shared by both text boxes, so cost and weight pass the same ICEAPI.ValidateWeightInput
        /// check.
        /// </summary>
        private void textBoxCostRevenue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ICEAPI.ValidateWeightInput(sender, e);
        }

        private void CostForm_Load(object sender, EventArgs e)
        {
            Calc();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Converts the entered weight to kilograms by the factor for the selected unit and divides
        /// the cost by it. For example, a cost of 9 for 2 lb gives 9 / (2 × 0.45359237) = 9 /
        /// 0.90718474 ≈ 9.92 per kg. A weight of 0 yields Infinity, or NaN if the cost is also 0,
        /// because this is double division.
        /// </summary>
        private void Calc()
        {
            label2.Focus();

            var weight = ICEAPI.GetWeight(numericWeight.Text);
            var cost = ICEAPI.GetWeight(textBoxCost.Text);
            if (comboBox1.SelectedIndex == 0) costperkg=cost/weight;  //kg
            else if (comboBox1.SelectedIndex == 1) costperkg=cost/(weight*0.45359237);  //lb
            else if (comboBox1.SelectedIndex == 2) costperkg=cost/(weight*0.0283495231);  //oz
            else if (comboBox1.SelectedIndex == 3) costperkg = cost / (weight * 0.001);  //g

            label2.Text = LocalizedLabels.CostKg + ": " + costperkg.ToString("F2", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Wired to the Validated event of both text boxes, so the result is refreshed only after
        /// either input passes validation.
        /// </summary>
        private void numericWeight_Validated(object sender, EventArgs e)
        {
            Calc();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CostForm));
            textBoxCost = new TextBox();
            label1 = new Label();
            comboBox1 = new ComboBox();
            button1 = new Button();
            button2 = new Button();
            numericWeight = new TextBox();
            label2 = new Label();
            SuspendLayout();

            resources.ApplyResources(textBoxCost, "textBoxCost");
            textBoxCost.Name = "textBoxCost";
            textBoxCost.Validating += new CancelEventHandler(textBoxCostRevenue_Validating);
            textBoxCost.Validated += new EventHandler(numericWeight_Validated);

            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";

            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] {
                resources.GetString("comboBox1.Items"),
                resources.GetString("comboBox1.Items1"),
                resources.GetString("comboBox1.Items2"),
                resources.GetString("comboBox1.Items3")});
            resources.ApplyResources(comboBox1, "comboBox1");
            comboBox1.Name = "comboBox1";
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);

            button1.DialogResult = DialogResult.OK;
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;

            button2.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = true;

            resources.ApplyResources(numericWeight, "numericWeight");
            numericWeight.Name = "numericWeight";
            numericWeight.Validating += new CancelEventHandler(textBoxCostRevenue_Validating);
            numericWeight.Validated += new EventHandler(numericWeight_Validated);

            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";

            AcceptButton = button1;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button2;
            Controls.Add(label2);
            Controls.Add(numericWeight);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(comboBox1);
            Controls.Add(label1);
            Controls.Add(textBoxCost);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CostForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(CostForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private TextBox textBoxCost;
        private Label label1;
        private ComboBox comboBox1;
        private Button button1;
        private Button button2;
        private TextBox numericWeight;
        private Label label2;
    }


    public class DataForm : Form
    {
        /// <summary>
        /// DoubleBuffered is protected on DataGridView, so reflection is used to switch it on. The
        /// recipe is calculated once here, and the grid, the clipboard buttons and the CSV export
        /// all read this single result.
        /// </summary>
        public DataForm(Recipe2 r)
        {
            InitializeComponent();
            Translator.TranslateControl(this);

            var prop = dataGridView1.GetType().GetProperty("DoubleBuffered",
                 System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            prop.SetValue(dataGridView1, true, null);

            recipe = r;
            data = r.Calc(true, 4);
        }

        RecipeInfo2 data;
        Recipe2 recipe;
        /// <summary>
        /// Filled in step with the grid rows, so the item at index i belongs to row i. The
        /// double-click handler relies on this.
        /// </summary>
        List<RecipeData> dataAll = new List<RecipeData>();

        public static void Apply(Recipe2 r)
        {
            using (var f = new DataForm(r))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Each item shows its translated name and Value1, with the third column left empty.
        /// dataAll keeps the untranslated item.
        /// </summary>
        private void DataForm_Load(object sender, EventArgs e)
       {
            foreach (var item in data.GetData(true))
            {
                dataAll.Add(item);
                Add(Translator.GetString(item.Name), item.Value1, "", true);
            }
        }

        /// <summary>
        /// When check is false the value cell is painted light red. Every call in this form passes
        /// true, so no row is tinted here.
        /// </summary>
        private void Add(string com, string h, string w, bool check=true)
        {
            var index = dataGridView1.Rows.Add(new object[] { com, h, w });
            if (!check)
            {
                dataGridView1.Rows[index].Cells[1].Style.BackColor = Color.FromArgb(255, 192, 192);
            }
        }

        /// <summary>
        /// Writes one line per grid row with no header, since the headers are hidden. Cell values
        /// are joined by ", " and the file is written as UTF-8.
        /// </summary>
        private void buttonExportAsCsv_Click(object sender, EventArgs e)
        {
            var sfd=new SaveFileDialog();
            sfd.Filter = LocalizedLabels.CommaSeparatedValues + " (*.csv) | *.csv";
            sfd.FileName=LocalizedLabels.Data;
            if (sfd.ShowDialog()==DialogResult.OK)
            {
                var clmn = dataGridView1.Columns.Count;
                var lines = new string[dataGridView1.Rows.Count];
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    for (int j = 0; j < clmn; j++)
                    {
                        lines[i] += dataGridView1.Rows[i].Cells[j].Value.ToString();
                        if (j < clmn - 1)
                            lines[i] += ", ";
                    }
                }
                File.WriteAllLines(sfd.FileName, lines, Encoding.UTF8);
            }
        }

        /// <summary>
        /// The first line is the recipe name, followed by one "value name;" line per ingredient.
        /// The info message is kept for 500 ms on the UI thread before it is disposed.
        /// </summary>
        private void buttonCopyIngredientsToClipboard_Click(object sender, EventArgs e)
        {

            var w = ICEAPI.ShowInfoMessage(LocalizedLabels.CopyingIngredientsToClipboard + "...", 4);

            var resclip = "";
            resclip += recipe.Name + ":\r\n";

            foreach (var item in data.GetIngredients(recipe.ingredients))
            {
                resclip += item.Value1 + " " + item.Name + ";\r\n";
            }
            Clipboard.SetText(resclip);
            Thread.Sleep(500);
            w.Dispose();
        }

        /// <summary>
        /// Uses the untranslated item names, unlike the grid, and writes each line as "Name |
        /// Value1 | Info;".
        /// </summary>
        private void buttonCopyToClipboard_Click(object sender, EventArgs e)
        {
            var w = ICEAPI.ShowInfoMessage(LocalizedLabels.CopyingDataToClipboard + "...", 4);

            var resclip = "";
            foreach (var item in data.GetData(true))
            {
                resclip += item.Name + " |  " + item.Value1 + " |  " + item.Info + ";\r\n";
            }
            Clipboard.SetText(resclip);
            Thread.Sleep(500);
            w.Dispose();
        }

        /// <summary>
        /// Double-clicking a name cell copies that row's untranslated name wrapped in braces. The
        /// range check skips the header row, whose index is -1.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                int ind = e.RowIndex;
                if (ind >= 0 && ind < dataAll.Count)
                {
                    Clipboard.SetText("{"+dataAll[ind].Name+"}");
                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var headerStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(DataForm));
            var defaultStyle = new DataGridViewCellStyle();
            var valueStyle = new DataGridViewCellStyle();
            dataGridView1 = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();

            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.Azure;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.ColumnHeadersVisible = false;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3 });
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = defaultStyle;
            dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.ShowEditingIcon = false;
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);

            Column1.Frozen = true;
            resources.ApplyResources(Column1, "Column1");
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;

            valueStyle.BackColor = Color.FromArgb(192, 255, 192);
            Column2.DefaultCellStyle = valueStyle;
            Column2.Frozen = true;
            resources.ApplyResources(Column2, "Column2");
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;

            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(Column3, "Column3");
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;

            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(buttonExportAsCsv_Click);

            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(buttonCopyIngredientsToClipboard_Click);

            resources.ApplyResources(button3, "button3");
            button3.Name = "button3";
            button3.UseVisualStyleBackColor = true;
            button3.Click += new EventHandler(buttonCopyToClipboard_Click);

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(button3);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(dataGridView1);
            MinimizeBox = false;
            Name = "DataForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(DataForm_Load);
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }

        private IContainer components = null;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Button button1;
        private Button button2;
        private Button button3;
    }
}
