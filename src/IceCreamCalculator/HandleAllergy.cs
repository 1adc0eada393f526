/*
 * Shows a modal grid of names, each with the number of database entries that reference it, in one
 * of two modes chosen at construction. Allergy mode takes its names from a text file in the common
 * application data folder, or a default list when the file is absent, plus every allergy record
 * flagged Contains or Trace. Ingredient mode takes the names of each entry's sub-ingredients.
 * igDict, keyed by translated name, is the single source for the rows, the Detail menus, deletions
 * and renames. Only allergy mode writes the name list back, after a delete and on closing.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using MoonSharp.Interpreter;

namespace IceCreamCalculator
{
    public class HandleAllergy : Form
    {
        /// <summary>
        /// Fixed at construction; it picks the loader, enables Save and inverts the last flag
        /// passed to IngredientInfoForm.Apply.
        /// </summary>
        private bool forAllergy;
        /// <summary>
        /// Each value gets one element per matching reference, so an entry that lists a name twice
        /// counts twice, and the list's Count is what column 1 shows.
        /// </summary>
        private Dictionary<string, List<Ingredient2>> igDict = new Dictionary<string, List<Ingredient2>>();

        private IContainer components = null;
        private DataGridView xdgvList;
        private Panel xpnBottom;
        private Button xbtOK;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cCount;
        private DataGridViewButtonColumn cDetail;
        private DataGridViewButtonColumn cDel;

        public HandleAllergy(bool allergy)
        {
            this.InitializeComponent();

            Translator.TranslateControl(this);

            this.forAllergy = allergy;

            // DoubleBuffered is a non-public property of DataGridView, so it can only be switched
            // on through reflection.
            this.xdgvList.GetType().GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.xdgvList, true, null);

            if(!allergy)
                this.Text = LocalizedLabels.HandleIngredients;

            (this.xdgvList.Columns[2] as DataGridViewButtonColumn).Text = Translator.GetString("Detail...");
            (this.xdgvList.Columns[3] as DataGridViewButtonColumn).Text = Translator.GetString("Delete");

            // This overrides the NotSortable set in InitializeComponent, so only the name column
            // can be sorted.
            this.xdgvList.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;
        }

        public static void Apply(bool allergy)
        {
            // ShowDialog does not dispose the form, so the using block does.
            using(HandleAllergy form = new HandleAllergy(allergy))
            {
                form.ShowDialog();
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // The list is built on Load rather than in the constructor, after forAllergy has been
            // set.
            this.ReloadList();
        }

        private void ReloadList()
        {
            if(this.forAllergy)
                this.LoadAllergies();
            else
                this.LoadIngredients();
        }

        private void LoadIngredients()
        {
            // Both the dictionary and the grid are cleared so that reloading after a delete or a
            // detail edit does not double the counts or the rows.
            this.igDict.Clear();
            this.xdgvList.Rows.Clear();

            foreach(var ig in Form1.database)
            {
                foreach(var iig in ig.Ingredients)
                    this.AddIg(iig.Name, ig);
            }

            foreach(var kvp in this.igDict)
            {
                // Tag keeps the row's current name so OnCellValidated can find the old dictionary
                // key after the user edits the cell.
                int idx = this.xdgvList.Rows.Add(kvp.Key, kvp.Value.Count.ToString());
                this.xdgvList.Rows[idx].Tag = kvp.Key;
            }
        }

        private void LoadAllergies()
        {
            this.igDict.Clear();
            this.xdgvList.Rows.Clear();

            var appdir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allium");
            // CreateDirectory does nothing if the folder already exists.
            System.IO.Directory.CreateDirectory(appdir);

            var filepath = appdir + "/ingList.txt";

            // The file holds one name per line, as Save writes it; each name is registered with an
            // empty list, so names nobody uses still show with a count of 0.
            if(System.IO.File.Exists(filepath))
            {
                var lines = System.IO.File.ReadAllLines(filepath);

                for(var i = 0; i < lines.Length; i++)
                {
                    this.AddIg(lines[i]);
                }
            }
            else
            {
                AddIg(LocalizedLabels.Milk);
                AddIg(LocalizedLabels.Eggs);
                AddIg(LocalizedLabels.Fish);
                AddIg(LocalizedLabels.Shellfish);
                AddIg(LocalizedLabels.TreeNuts);
                AddIg(LocalizedLabels.Peanuts);
                AddIg(LocalizedLabels.Wheat);
                AddIg(LocalizedLabels.Soybeans);
            }

            foreach(var ig in Form1.database)
            {
                foreach(var a in ig.Allergy)
                {
                    // Allergy records with neither flag set are not counted, and their names
                    // appear only if the file or the defaults list them.
                    if(a.Contains || a.Trace)
                        this.AddIg(a.Name, ig);
                }
            }

            foreach(var kvp in this.igDict)
            {
                int idx = this.xdgvList.Rows.Add(kvp.Key, kvp.Value.Count.ToString());
                this.xdgvList.Rows[idx].Tag = kvp.Key;
            }
        }

        /// <summary>
        /// Names are translated first, so raw names that translate to the same text share one key.
        /// A null entry only registers the name.
        /// </summary>
        private void AddIg(string name, Ingredient2 ig = null)
        {
            name = Translator.GetString(name);

            if(!igDict.ContainsKey(name))
                igDict[name] = new List<Ingredient2>();

            if(ig != null)
                igDict[name].Add(ig);
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was clicked; non-button columns are ignored.
            if((sender as DataGridView).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // Columns are found by the Name set in InitializeComponent, which stays the same
                // when the button text is translated.
                if(e.ColumnIndex == this.xdgvList.Columns["Detail..."].Index)
                {
                    var key = this.xdgvList.Rows[e.RowIndex].Cells[0].Value.ToString();
                    var list = this.igDict[key];

                    // A name with no referencing entries gets no menu.
                    if(list.Count <= 0)
                        return;

                    ContextMenuStrip cms = new ContextMenuStrip();
                    cms.ShowCheckMargin = false;
                    cms.ShowImageMargin = false;

                    foreach(var ig in list)
                    {
                        var tsmi = new ToolStripMenuItem(ig.Name, null, this.OnDetail);
                        tsmi.Tag = ig;
                        cms.Items.Add(tsmi);
                    }

                    cms.Show(Cursor.Position);
                }
                else if(e.ColumnIndex == this.xdgvList.Columns["Delete"].Index)
                {
                    var key = this.xdgvList.Rows[e.RowIndex].Cells[0].Value.ToString();
                    var list = this.igDict[key];

                    // In allergy mode a name still used by any entry cannot be deleted. In
                    // ingredient mode the name is removed from every entry's sub-ingredient list
                    // instead.
                    if(this.forAllergy && list.Count > 0)
                    {
                        MessageBox.Show(LocalizedLabels.YouCanNotDeleteAnItemInUse);
                        return;
                    }

                    if(MessageBox.Show(LocalizedLabels.AreYouSureQ, LocalizedLabels.Delete, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.xdgvList.Rows.RemoveAt(e.RowIndex);

                        foreach(var ig in list)
                        {
                            // Matches are collected first and removed afterwards, because removing
                            // from a List while enumerating it throws InvalidOperationException.
                            var lst = new List<IngredientData>();

                            foreach(var iig in ig.Ingredients)
                            {
                                if(Translator.GetString(iig.Name) == key)
                                    lst.Add(iig);
                            }

                            foreach(var iig in lst)
                            {
                                ig.Ingredients.Remove(iig);
                            }
                        }

                        // Save reads the grid, which no longer holds the removed row, and
                        // ReloadList then rebuilds the counts from the changed data.
                        this.Save();
                        this.ReloadList();
                    }
                }
            }
        }

        private void OnDetail(object sender, EventArgs e)
        {
            var tsmi = sender as ToolStripMenuItem;

            if(tsmi == null)
                return;

            var ig = tsmi.Tag as Ingredient2;

            // The dialog's result decides whether the list is rebuilt to reflect edits.
            if(IngredientInfoForm.Apply(ig.Name, ig.Allergy, ig.Ingredients, !this.forAllergy))
                this.ReloadList();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // This saves however the dialog is closed, because the single button is both the
            // accept and the cancel button.
            this.Save();
        }

        private void Save()
        {
            // The ingredient list is derived from the database each time, so there is nothing to
            // persist.
            if(!this.forAllergy)
                return;

            var appdir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allium");
            System.IO.Directory.CreateDirectory(appdir);

            var filepath = appdir + "/ingList.txt";

            StringBuilder sb = new StringBuilder();

            for(int i = 0; i < this.xdgvList.Rows.Count; i++)
            {
                var key = this.xdgvList.Rows[i].Cells[0].Value.ToString();

                // Blank or whitespace-only names are dropped; the file is overwritten with one
                // line per remaining row, in grid order.
                if(key.Trim() == string.Empty)
                    continue;

                sb.AppendLine(key);
            }

            System.IO.File.WriteAllText(filepath, sb.ToString());
        }

        private void OnCellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if(e.ColumnIndex != 0)
                return;

            // The Tag holds the pre-edit name; the edit is treated as a rename of that name on
            // every referencing entry.
            var oldKey = this.xdgvList.Rows[e.RowIndex].Tag as string;
            var newKey = this.xdgvList.Rows[e.RowIndex].Cells[0].Value.ToString();

            this.xdgvList.Rows[e.RowIndex].Tag = newKey;

            var ingList = this.igDict[oldKey];

            // Names are matched in translated form but stored as typed, untranslated.
            if(!this.forAllergy)
            {
                foreach(var igg in ingList)
                {
                    foreach(var iig in igg.Ingredients)
                    {
                        if(Translator.GetString(iig.Name) == oldKey)
                            iig.Name = newKey;
                    }
                }
            }
            else
            {
                foreach(var igg in ingList)
                {
                    foreach(var iig in igg.Allergy)
                    {
                        if(Translator.GetString(iig.Name) == oldKey)
                            iig.Name = newKey;
                    }
                }
            }

            this.igDict.Remove(oldKey);

            // This merges into an existing name. For example, with Milk at 2 and Dairy at 1,
            // renaming Dairy to Milk appends 1 entry to Milk's list, sets both rows now reading
            // Milk to 3, and then drops the edited row.
            if(this.igDict.ContainsKey(newKey))
            {
                this.igDict[newKey].AddRange(ingList);

                for(int i = 0; i < this.xdgvList.Rows.Count; i++)
                {
                    if(this.xdgvList.Rows[i].Cells[0].Value.ToString() == newKey)
                        this.xdgvList.Rows[i].Cells[1].Value = this.igDict[newKey].Count;
                }

                // The removal is deferred with BeginInvoke so the row is not removed while the
                // grid is still raising the validation event for it.
                this.BeginInvoke(new MethodInvoker(() => this.xdgvList.Rows.RemoveAt(e.RowIndex)));
            }
            else
            {
                this.igDict[newKey] = ingList;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order is 0 name, 1 count, 2 Detail, 3 Delete, and the constructor relies on
        /// indexes 2 and 3. EditOnEnter starts editing as soon as a name cell is entered.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HandleAllergy));
            this.xdgvList = new DataGridView();
            this.cName = new DataGridViewTextBoxColumn();
            this.cCount = new DataGridViewTextBoxColumn();
            this.cDetail = new DataGridViewButtonColumn();
            this.cDel = new DataGridViewButtonColumn();
            this.xpnBottom = new Panel();
            this.xbtOK = new Button();
            ((ISupportInitialize)this.xdgvList).BeginInit();
            this.xpnBottom.SuspendLayout();
            this.SuspendLayout();

            this.xdgvList.AllowUserToAddRows = false;
            this.xdgvList.AllowUserToDeleteRows = false;
            this.xdgvList.AllowUserToResizeColumns = false;
            this.xdgvList.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.xdgvList.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.Azure;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.xdgvList.ColumnHeadersDefaultCellStyle = headerStyle;
            resources.ApplyResources(this.xdgvList, "xdgvList");
            this.xdgvList.Columns.AddRange(new DataGridViewColumn[] { this.cName, this.cCount, this.cDetail, this.cDel });
            this.xdgvList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.xdgvList.EnableHeadersVisualStyles = false;
            this.xdgvList.MultiSelect = false;
            this.xdgvList.Name = "xdgvList";
            this.xdgvList.RowHeadersVisible = false;
            this.xdgvList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.xdgvList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.xdgvList.ShowEditingIcon = false;
            this.xdgvList.CellContentClick += new DataGridViewCellEventHandler(this.OnCellClick);
            this.xdgvList.CellValidated += new DataGridViewCellEventHandler(this.OnCellValidated);

            this.cName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.cName, "cName");
            this.cName.Name = "cName";
            this.cName.SortMode = DataGridViewColumnSortMode.NotSortable;

            resources.ApplyResources(this.cCount, "cCount");
            this.cCount.Name = "cCount";
            this.cCount.ReadOnly = true;
            this.cCount.SortMode = DataGridViewColumnSortMode.NotSortable;

            resources.ApplyResources(this.cDetail, "Detail...");
            this.cDetail.Name = "Detail...";
            this.cDetail.Text = "Detail...";
            this.cDetail.UseColumnTextForButtonValue = true;

            resources.ApplyResources(this.cDel, "Delete");
            this.cDel.Name = "Delete";
            this.cDel.Text = "Delete";
            this.cDel.UseColumnTextForButtonValue = true;

            this.xpnBottom.Controls.Add(this.xbtOK);
            resources.ApplyResources(this.xpnBottom, "xpnBottom");
            this.xpnBottom.Name = "xpnBottom";

            resources.ApplyResources(this.xbtOK, "xbtOK");
            this.xbtOK.DialogResult = DialogResult.Cancel;
            this.xbtOK.Name = "xbtOK";
            this.xbtOK.UseVisualStyleBackColor = true;

            this.AcceptButton = this.xbtOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.xbtOK;
            this.Controls.Add(this.xdgvList);
            this.Controls.Add(this.xpnBottom);
            this.MinimizeBox = false;
            this.Name = "HandleAllergy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.OnLoad);
            ((ISupportInitialize)this.xdgvList).EndInit();
            this.xpnBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
