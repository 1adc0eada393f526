/*
 * Lets the user pick, copy, reorder, edit and delete named lists of recipe names. Index 0 of
 * G2List holds a built-in read-only default list, and the other lists are *.g2 INI files under the
 * common application data folder. The grid shows translated names, and Save(int) maps them back to
 * internal names through allnames, which DesignG2Form_Load fills in the same order as the grid
 * column's items. The combo box Tag holds the index of the list shown before, so switching lists
 * first writes the grid back into that list. OK rewrites every *.g2 file from G2List, and Apply
 * then stores the chosen list name in Form1.G2Name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class DesignG2Form : Form
    {
        /// <summary>
        /// Name of the chosen list; the constructor replaces this initial value with Form1.G2Name,
        /// and each list switch sets it to the combo box text.
        /// </summary>
        public string CName = LocalizedLabels.Default;


        /// <summary>
        /// Index 0 holds the built-in default list; later entries come from .g2 files or copies,
        /// keyed by list name, in the same order as the combo box items.
        /// </summary>
        List<KeyValuePair<string, List<string>>> G2List = new List<KeyValuePair<string, List<string>>>();
        /// <summary>
        /// Internal recipe names in the same order as the grid column's translated items, so an
        /// item index maps back to its internal name.
        /// </summary>
        List<string> allnames = new List<string>();

        public DesignG2Form()
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            this.CName = Form1.G2Name;

            // DoubleBuffered is protected on DataGridView, so it is set through reflection to cut
            // flicker while rows are moved or reloaded.
            this.dataGridView1.GetType().GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.dataGridView1, true, null);

            this.label39.Text = LocalizedLabels.Edit; 
        }

        /// <summary>
        /// 直接 G2 の並べ方を設計します
        /// </summary>
        /// <returns>true:「OK」，false:「キャンセル」</returns>
        public static bool Apply()
        {
            using (DesignG2Form dgf2 = new DesignG2Form())
            {
                if (dgf2.ShowDialog() == DialogResult.OK)
                {
                    // The default list keeps no name of its own here: choosing it stores
                    // LocalizedLabels.G2 in Form1.G2Name instead of LocalizedLabels.Default.
                    if (dgf2.CName == LocalizedLabels.Default)
                    {
                       dgf2.CName = LocalizedLabels.G2;
                    }
                    Form1.G2Name = dgf2.CName;
                    return true;
                }
            }
            return false;
        }

        private void DesignG2Form_Load(object sender, EventArgs e)
        {
            var col = (DataGridViewComboBoxColumn)this.dataGridView1.Columns[0];
            RecipeInfo2 ri = new RecipeInfo2();
            // Example: if GetData returns recipes A, B, C, the column items are their translations
            // and allnames is A, B, C, so item 1 maps back to B.
            foreach(var i in ri.GetData(true))
            {
                col.Items.Add(Translator.GetString(i.Name));
                this.allnames.Add(i.Name);
            }
            LoadG2List();
        }

        private void LoadG2List()
        {
            string prefix = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            G2List.Add(new KeyValuePair<string, List<string>>(LocalizedLabels.Default, GetDefaultG2()));
            // A missing folder yields no extra lists rather than an exception; each file becomes
            // one entry named after the file.
            foreach (var i in Directory.Exists(prefix) ? Directory.GetFiles(prefix, "*.g2") : new string[0])
            {
                this.G2List.Add(LoadFromFile(i));
            }
            this.button23.Items.Clear();
            foreach (var i in G2List)
            {
                this.button23.Items.Add(i.Key);
            }
            // Falls back to the default list when the stored name matches no list. Setting
            // SelectedIndex raises SelectedIndexChanged while Tag is still null, so nothing is
            // saved and the handler fills the grid.
            int index = this.button23.Items.IndexOf(this.CName);
            if (index < 0) index = 0;
            this.button23.SelectedIndex = index;
            this.button23.Tag = index;
        }

        public static List<string> GetDefaultG2()
        {
            var list = new List<string>() { "GreenA", "GreenA2", "GreenB", "GreenB2", "GreenC", "GreenC2", "GreenD", "GreenD2", "SweetSyrup", "White" };
            return list;
        }

        /// <summary>
        /// Reads each INI section's Name value in section order and keeps only names that match a
        /// recipe from GetData(true), dropping unknown or missing ones; the file name without
        /// extension becomes the list name.
        /// </summary>
        public static KeyValuePair<string, List<string>> LoadFromFile(string fname)
        {
            RecipeInfo2 ri = new RecipeInfo2();
            List<RecipeData> rd = ri.GetData(true);

            using (IniFile ini = new IniFile(fname))
            {
                string prefix = System.IO.Path.GetFileNameWithoutExtension(fname);
                var list = new List<string>();
                foreach (var i in ini.Sections)
                {
                    string recipename = ini.ReadString(i, "Name", LocalizedLabels.SettingsEditTypeNormal);
                    bool isok = false;
                    foreach (var r in rd)
                    {
                        if (r.Name == recipename)
                        {
                            isok = true;
                            break;
                        }
                    }
                    if (isok)
                        list.Add(recipename);
                }
                return new KeyValuePair<string, List<string>>(prefix, list);
            }
        }

        /// <summary>
        /// Writes one section per entry, named G0, G1 and so on, each with a Name key, which
        /// LoadFromFile reads back in section order.
        /// </summary>
        private void Save(string f, List<string> names)
        {
            using (IniFile ini = new IniFile(f))
            {
                for (int i = 0; i < names.Count; i++)
                {
                    ini.Write("G" + i.ToString(CultureInfo.InvariantCulture), "Name", names[i]);
                }
            }
        }


        /// <summary>
        /// Copies the grid back into G2List[index] as internal names; index 0, the read-only
        /// default, is never overwritten.
        /// </summary>
        void Save(int index)
        {
            if (index < 1) return;
            var l = G2List[index].Value;
            DataGridView d = this.dataGridView1;
            l.Clear();
            // The last grid row is the new-row placeholder, so it is left out.
            for (int i = 0; i < this.dataGridView1.Rows.Count - 1; i++)
            {
                // The translated cell value is found in the cell's items, and the same position in
                // allnames gives the internal name.
                var index2 = ((DataGridViewComboBoxCell)this.dataGridView1.Rows[i].Cells[0]).Items.IndexOf(d.Rows[i].Cells[0].Value);
                var val = this.allnames[index2];
                l.Add(val);
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            DataGridView d = this.dataGridView1;
            try
            {
                // With no selected cell SelectedCells[0] throws, and the empty catch turns the
                // click into a no-op. Row 0 can't move up.
                int index = d.SelectedCells[0].OwningRow.Index;
                if (index == 0) return;
                DataGridViewRow currow = d.Rows[index];
                d.Rows.Remove(currow);
                d.Rows.Insert(index - 1, currow);
                d.ClearSelection();
                d.Rows[index - 1].Cells[0].Selected = true;
            }
            catch
            {
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            DataGridView d = this.dataGridView1;
            try
            {
                int countallrow = d.Rows.Count;
                int index = d.SelectedCells[0].OwningRow.Index;
                // Example: three rows plus the new-row placeholder give a count of 4, so only rows
                // 0 and 1 move down and the last real row stays above the placeholder.
                if (index >= countallrow-2) return;
                DataGridViewRow currow = d.Rows[index];
                d.Rows.Remove(currow);
                d.Rows.Insert(index + 1, currow);
                d.ClearSelection();
                d.Rows[index + 1].Cells[0].Selected = true;
            }
            catch
            {
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            DataGridView d = this.dataGridView1;
            try
            {
                int countallrow = d.Rows.Count;
                int index = d.SelectedCells[0].OwningRow.Index;
                // The new-row placeholder can't be removed.
                if (index >= countallrow-1) return;
                DataGridViewRow currow = d.Rows[index];
                d.Rows.Remove(currow);
                d.ClearSelection();
                // If the removed row was the last real one, the selection steps back so it doesn't
                // land on the placeholder; clamping to 0 covers an emptied grid.
                if (index >= d.Rows.Count - 1)
                    index--;
                if (index < 0) index = 0;
                d.Rows[index].Cells[0].Selected = true;
            }
            catch
            {
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.dataGridView1.Rows.Clear();
        }

        private void button23_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag holds the list that was on screen before this change, and its grid edits are
            // saved before the grid is refilled; a null Tag skips this, as after a deletion.
            if (this.button23.Tag != null)
            {
                Save((int)this.button23.Tag);
            }
            this.button23.Tag = this.button23.SelectedIndex;
            // Editing controls are enabled only for lists after the default at index 0.
            this.button11.Enabled = this.button23.SelectedIndex > 0;
            this.button4.Enabled = this.button23.SelectedIndex > 0;
            this.button9.Enabled = this.button8.Enabled = this.button13.Enabled = (this.button23.SelectedIndex > 0);
            this.label39.Text = this.button23.SelectedIndex > 0 ? LocalizedLabels.Edit : LocalizedLabels.ReadOnly;
            this.dataGridView1.Rows.Clear();
            foreach (var j in this.G2List[this.button23.SelectedIndex].Value)
            {
                int rowindex = this.dataGridView1.Rows.Add();
                // Cells show translated names; Save(int) maps them back through allnames.
                this.dataGridView1.Rows[rowindex].Cells[0].Value = Translator.GetString(j);
            }
            this.CName = this.button23.Text;
            this.dataGridView1.Enabled = this.button23.SelectedIndex > 0;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            int index = this.button23.SelectedIndex;
            this.button23.Items.RemoveAt(index);
            this.G2List.RemoveAt(index);
            // Deleting the last list moves the selection to the one before it; the default at 0
            // can't be deleted because this button is disabled there.
            if (index >= this.button23.Items.Count)
                index--;
            // Tag is cleared so the change handler doesn't save the grid into the list that has
            // shifted into the deleted slot.
            this.button23.Tag = null;
            this.button23.SelectedIndex = index;
        }

        private void button10_Click(object sender, EventArgs e)
        {
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName));
            string rname = this.G2List[this.button23.SelectedIndex].Key;
            // Asks until the name is unique among the lists or the user cancels, which abandons
            // the copy.
            while (true)
            {
                if (InputStringForm.Apply(LocalizedLabels.Name, ref rname, false))
                {
                    if (this.button23.Items.Contains(rname))
                        MessageBox.Show(LocalizedLabels.NameAlreadyExists, LocalizedLabels.Info);
                    else
                        break;
                }
                else
                    return;
            }

            // Current grid edits are saved first so the copy includes them, and the names go into
            // a new list so source and copy don't share one.
            Save(this.button23.SelectedIndex);
            var l = new List<string>();
            foreach (var v in G2List[this.button23.SelectedIndex].Value)
                l.Add(v);

            this.G2List.Add(new KeyValuePair<string, List<string>>(rname, l));

            int index = this.button23.Items.Add(rname);
            // Selecting the copy fires the change handler, which saves the source again and shows
            // the copy.
            this.button23.SelectedIndex = index;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Captures the grid of the list on screen, then deletes every *.g2 file and writes
            // each list after index 0, so deleted lists leave no file behind; the button's
            // DialogResult.OK closes the dialog after this.
            Save(this.button23.SelectedIndex);

            string prefix = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.ProductName);
            Directory.CreateDirectory(prefix);
            foreach (var i in Directory.GetFiles(prefix, "*.g2"))
            {
                File.Delete(i);
            }
            for (int i = 1; i < this.G2List.Count; i++)
            {
                Save(prefix + "\\" + this.G2List[i].Key + ".g2", this.G2List[i].Value);
            }
        }

        /// <summary>
        /// Returns the default list when Form1.G2Name is the default label; otherwise the list in
        /// the file from ICEAPI.G2FileName() if it exists, else the default list.
        /// </summary>
        internal static List<string> GetActiveG2Names()
        {
            if (Form1.G2Name == LocalizedLabels.Default)
                return DesignG2Form.GetDefaultG2();
            else
            {
                string fname = ICEAPI.G2FileName();
                if (File.Exists(fname))
                {
                    return DesignG2Form.LoadFromFile(fname).Value;
                }
            }
            return GetDefaultG2();
        }

        private void dataGridView1_EnabledChanged(object sender, EventArgs e)
        {
            ChangeColor();
        }

        /// <summary>
        /// A disabled grid is drawn in control colors, loses its current cell and becomes
        /// read-only; the header colors take effect only with EnableHeadersVisualStyles off.
        /// </summary>
        private void ChangeColor()
        {
            DataGridView d = this.dataGridView1;
            if (d.Enabled == false)
            {
                d.DefaultCellStyle.BackColor = SystemColors.Control;
                d.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                d.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
                d.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
                d.CurrentCell = null;
                d.ReadOnly = true;
                d.EnableHeadersVisualStyles = false;
            }
            else
            {
                d.DefaultCellStyle.BackColor = SystemColors.Window;
                d.DefaultCellStyle.ForeColor = SystemColors.ControlText;
                d.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Window;
                d.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
                d.ReadOnly = false;
                d.EnableHeadersVisualStyles = true;
            }
        }
    }
}
