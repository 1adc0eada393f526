/*
 * Edits a RecipeCollection in a dialog: its name, notes and tags, plus a grid. In each grid row,
 * column 0 holds a Recipe2 and column 1 holds a weight kept as an invariant-culture string.
 * Loading fills the grid from the collection. Adding ingredients or recipes, replacing a row from
 * the right-click menu, removing rows and editing weights all change only the grid, and each
 * refreshes the total weight label. Only the OK click calls Store, which rebuilds the collection's
 * parallel recipes, info and weights lists from the grid, so cancelling leaves the collection as
 * it was. Apply reports whether OK was pressed and hands back recipes opened through the Open
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public class RCPXForm : Form
    {
        /// <summary>
        /// The collection being edited; only Store writes to it.
        /// </summary>
        RecipeCollection rx;
        /// <summary>
        /// Set by a right-click on the name column and read later by the menu handlers rclick and
        /// iclick, so it must still index an existing row when they run.
        /// </summary>
        int row_clicked;
        IContainer components = null;
        private DataGridView FlickeryDGV;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Button removebutton;
        private Button cancelbutton;
        private Button ok;
        private TextBox textBox1;
        private Button gobutton;
        private Button openbutton;
        private RichTextBox notestext;
        private Label label1;
        private Label weighttext;
        private Button Recalc;
        private Button HashtagLabel;
        private Panel dnlabel;
        public List<Recipe2> OpenRecipes = new List<Recipe2>();
        /// <summary>
        /// Working copy of the collection's tags: filled by Filldata, changed by HashTagForm and
        /// written back only in Store.
        /// </summary>
        string tags = LocalizedLabels.BLANK;
        public RCPXForm(RecipeCollection rx, bool hideopen)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            this.rx = rx;
            // DoubleBuffered is not public on the grid, so it is set through reflection to turn on
            // double buffering.
            FlickeryDGV.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(FlickeryDGV, true, null);
            openbutton.Visible = !hideopen;
        }

        private void RCPXForm_Load(object sender, EventArgs e)
        {
            Filldata();
            calctotal();
        }

        /// <summary>
        /// Passing null for openrecipes hides the Open button. The list is appended to only when
        /// the dialog ends with OK.
        /// </summary>
        public static bool Apply(RecipeCollection rx, List<Recipe2> openrecipes)
        {
            using (RCPXForm rf = new RCPXForm(rx, openrecipes == null))
            {
                if (rf.ShowDialog() == DialogResult.OK)
                {
                    if (openrecipes != null)
                        openrecipes.AddRange(rf.OpenRecipes);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each chosen ingredient becomes its own single-ingredient Recipe2. The ingredient weight
        /// is set to 100 and the row shows 100 in weightformat.
        /// </summary>
        private void addIngredient()
        {
            List<Ingredient2> ingrs = IngredientDatabaseForm.Apply(true, LocalizedLabels.BLANK, null);
            if (ingrs.Count > 0)
            {
                foreach (Ingredient2 i in ingrs)
                {
                    Recipe2 r = new Recipe2();
                    i.Weight = 100;
                    r.Name = i.Name;
                    r.ingredients.Add(i);
                    FlickeryDGV.Rows.Add(new object[] { r, 100.ToString(LocalizedLabels.weightformat, CultureInfo.InvariantCulture) });
                }
                FlickeryDGV.ClearSelection();
            }
        }
        /// <summary>
        /// Each chosen recipe gets a row with its own total weight and a tooltip showing its SQLite
        /// id.
        /// </summary>
        private void addRecipe()
        {
            List<Recipe2> rs = RecipeDBForm.Apply(true);
            if (rs != null)
            {
                foreach (Recipe2 r in rs)
                {
                    int i = FlickeryDGV.Rows.Add(new object[] { r, r.Weight().ToString(LocalizedLabels.weightformat, CultureInfo.InvariantCulture) });
                    FlickeryDGV.Rows[i].Cells[0].ToolTipText = LocalizedLabels.SQLITE_ID + r.SQLITEID.ToString();
                    FlickeryDGV.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Parse throws on text that is not a number, so the weight cells have to hold text that
        /// CellValidating would accept. Under the invariant culture "12.5" gives 12.5, while "12,5"
        /// fails because Float allows no group separators.
        /// </summary>
        private double GetWeight(string v)
        {
            if (v == LocalizedLabels.BLANK)
                return 0;
            return double.Parse(v, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reports success instead of throwing; w is 0 when parsing fails.
        /// </summary>
        private bool GetWeight(string formattedvalue, out double w)
        {
            w = 0;
            if (double.TryParse(formattedvalue, NumberStyles.Float, CultureInfo.InvariantCulture, out w) == false)
                return false;
            return true;
        }

        /// <summary>
        /// rx.recipes and rx.weights are read by the same index, so weights needs at least as many
        /// entries as recipes.
        /// </summary>
        private void Filldata()
        {
            textBox1.Text = rx.Name;
            notestext.Text = rx.Notes;
            tags = rx.Tags;
            for (int idx = 0; idx < rx.recipes.Count; idx++)
            {
                int i = FlickeryDGV.Rows.Add(new object[] { rx.recipes[idx], rx.weights[idx].ToString(LocalizedLabels.weightformat, CultureInfo.InvariantCulture) });
                // A non-negative SQLITEID marks a recipe from the database, whose id goes in the
                // tooltip; otherwise the tooltip shows the recipe's file name.
                if (rx.recipes[idx].SQLITEID >= 0)
                {
                    FlickeryDGV.Rows[i].Cells[0].ToolTipText = LocalizedLabels.SQLITE_ID + rx.recipes[idx].SQLITEID.ToString();
                }
                else
                {
                    FlickeryDGV.Rows[i].Cells[0].ToolTipText = rx.recipes[idx].Filename;
                }

                // Rows whose recipe has no ingredients are shown in red.
                if (rx.recipes[idx].ingredients.Count <= 0)
                    FlickeryDGV.Rows[i].Cells[0].Style.ForeColor = Color.Red;
            }
            calctotal();
        }



        /// <summary>
        /// Clears all three lists and refills them in grid order, so recipes[i], info[i] and
        /// weights[i] describe the same row. Each info entry comes from Calc(true, 4) on that
        /// recipe.
        /// </summary>
        private void Store()
        {
            rx.Name = textBox1.Text;
            rx.Notes = notestext.Text;
            rx.Tags = tags;
            rx.recipes.Clear();
            rx.info.Clear();
            rx.weights.Clear();
            for (int idx = 0; idx < FlickeryDGV.Rows.Count; idx++)
            {
                Recipe2 r = FlickeryDGV.Rows[idx].Cells[0].Value as Recipe2;
                rx.recipes.Add(r);
                rx.info.Add(r.Calc(true, 4));
                rx.weights.Add(GetWeight(FlickeryDGV.Rows[idx].Cells[1].Value.ToString()));
            }
        }
        /// <summary>
        /// The OK button has DialogResult OK, so the dialog closes after this handler and Store has
        /// already run when ShowDialog returns.
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            Store();
        }

        private void removebutton_Click(object sender, EventArgs e)
        {
            dnlabel.Focus();
            // Only rows whose name cell is selected are removed; a selected weight cell alone
            // removes nothing.
            if (FlickeryDGV.SelectedCells.Count <= 0)
                return;
            int minrowsel = FlickeryDGV.SelectedCells[0].RowIndex;
            List<Ingredient2> ings = new List<Ingredient2>();
            List<DataGridViewRow> removelist = new List<DataGridViewRow>();
            // Rows are collected first and removed afterwards, because removing them inside this
            // loop would change the collection being enumerated.
            foreach (DataGridViewRow row in FlickeryDGV.Rows)
            {
                if (row.Cells[0].Selected)
                {
                    ings.Add(row.Tag as Ingredient2);
                    removelist.Add(row);
                }
            }
            foreach (DataGridViewRow row in removelist)
            {
                FlickeryDGV.Rows.RemoveAt(row.Index);
            }
            // Keeps a selection near the removed rows. For example, with five rows and row 4
            // selected, removal leaves four rows, minrowsel drops to 3, and row 3's name cell is
            // selected. An emptied grid selects nothing.
            if (minrowsel >= FlickeryDGV.Rows.Count)
                minrowsel--;
            if (minrowsel >= 0)
            {
                FlickeryDGV.ClearSelection();
                if (minrowsel >= FlickeryDGV.Rows.Count)
                    minrowsel = FlickeryDGV.Rows.Count - 1;
                if (minrowsel >= 0)
                    FlickeryDGV.Rows[minrowsel].Cells[0].Selected = true;
            }
            calctotal();
        }

        /// <summary>
        /// Cancelling keeps the edit open until the weight text parses with the invariant culture,
        /// so invalid weights never reach the cell value.
        /// </summary>
        private void FlickeryDGV_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.FormattedValue != null)
            {
                double v;
                e.Cancel = !GetWeight(e.FormattedValue.ToString(), out v);
            }
        }

        private void RCPXForm_Shown(object sender, EventArgs e)
        {

        }



        private void gobutton_Click(object sender, EventArgs e)
        {
            dnlabel.Focus();
            addIngredient();
            calctotal();
        }

        private void openbutton_Click(object sender, EventArgs e)
        {
            dnlabel.Focus();
            if (FlickeryDGV.SelectedCells.Count <= 0)
                return;
            // OpenRecipes is replaced by the selected rows' recipes in grid order, and each one is
            // passed to the main form to open.
            OpenRecipes.Clear();
            foreach (DataGridViewRow r in FlickeryDGV.Rows)
                if (r.Cells[0].Selected)
                {
                    OpenRecipes.Add(r.Cells[0].Value as Recipe2);
                }
            foreach (Recipe2 r in OpenRecipes)
            {
                Form1.MainForm.OpenRecipe(r);
            }
        }

        /// <summary>
        /// Fires after a weight edit has passed validation, so the total only ever sums values that
        /// parse.
        /// </summary>
        private void FlickeryDGV_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
                calctotal();
        }
        /// <summary>
        /// Sums the column-1 strings. For example, "100" and "250.5" give 350.5, which is shown
        /// with dec4 in the invariant culture.
        /// </summary>
        private void calctotal()
        {
            double weight = 0;
            for (int i = 0; i < FlickeryDGV.Rows.Count; i++)
            {
                weight += GetWeight(FlickeryDGV.Rows[i].Cells[1].Value.ToString());
            }
            weighttext.Text = weight.ToString(LocalizedLabels.dec4, CultureInfo.InvariantCulture);
        }

        private void FlickeryDGV_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.Button == MouseButtons.Right)
            {
                row_clicked = e.RowIndex;
                // A row index of -1 means the header was clicked, and it gets no menu.
                if (row_clicked < 0 || row_clicked >= FlickeryDGV.Rows.Count)
                    return;
                string name = FlickeryDGV.Rows[e.RowIndex].Cells[0].Value.ToString();
                // The first item only names the row and is disabled. The Ingredient and Recipe
                // items replace the row's contents through iclick and rclick.
                ContextMenuStrip m = new ContextMenuStrip()
                {
                    ShowCheckMargin = false,
                    ShowImageMargin = false,
                    Items = {
                        new ToolStripMenuItem(LocalizedLabels.Replace + LocalizedLabels.spaceptspace +name),
                    }
                };
                m.Items[0].Enabled = false;
                m.Items.Add(new ToolStripSeparator());
                m.Items.Add(new ToolStripMenuItem(LocalizedLabels.Ingredient, null, iclick));
                m.Items.Add(new ToolStripMenuItem(LocalizedLabels.Recipe, null, rclick));

                m.Show(Cursor.Position);
            }
        }
        /// <summary>
        /// The row keeps its weight string. When several recipes are chosen, each one overwrites
        /// the last, so the row ends up with the final one; choosing A then B leaves B.
        /// </summary>
        private void rclick(object sender, EventArgs e)
        {
            DataGridViewCell currentcell = FlickeryDGV.Rows[row_clicked].Cells[0];
            Recipe2 existingRecipe = currentcell.Value as Recipe2;
            List<Recipe2> rs = RecipeDBForm.Apply(true);
            if (rs != null)
            {
                string w = FlickeryDGV.Rows[row_clicked].Cells[1].Value.ToString();
                foreach (Recipe2 r in rs)
                {
                    FlickeryDGV.Rows[row_clicked].Cells[0].Value = r;
                    FlickeryDGV.Rows[row_clicked].Cells[0].ToolTipText = LocalizedLabels.SQLITE_ID + r.SQLITEID.ToString();
                    FlickeryDGV.Rows[row_clicked].Cells[1].Value = w;
                }
            }
            calctotal();
        }
        /// <summary>
        /// Replaces the row's recipe with a new one-ingredient Recipe2 and keeps the row's weight
        /// string; the ingredient's own weight is not changed here. As in rclick, the last chosen
        /// ingredient wins.
        /// </summary>
        private void iclick(object sender, EventArgs e)
        {
            List<Ingredient2> ings = IngredientDatabaseForm.Apply(true, LocalizedLabels.BLANK, null);
            if (ings.Count <= 0)
                return;
            string w = FlickeryDGV.Rows[row_clicked].Cells[1].Value.ToString();
            foreach (Ingredient2 i in ings)
            {
                Recipe2 r = new Recipe2();
                r.Name = i.Name;
                r.ingredients.Add(i);
                FlickeryDGV.Rows[row_clicked].Cells[0].Value = r;
                FlickeryDGV.Rows[row_clicked].Cells[1].Value = w;
            }
            calctotal();
        }

        private void Recalc_Click(object sender, EventArgs e)
        {
            dnlabel.Focus();
            addRecipe();
            calctotal();
        }

        /// <summary>
        /// The dictionary serves as a set of distinct tag lines, gathered by trimming each row
        /// recipe's Tags and splitting it on newlines. For example, "a\nb" and "b\nc" give a, b and
        /// c. HashTagForm can change tags through the ref argument.
        /// </summary>
        private void HashtagLabel_Click(object sender, EventArgs e)
        {
            dnlabel.Focus();
            Dictionary<string, bool> hashtags = new Dictionary<string, bool>();
            for (int r = 0; r < FlickeryDGV.Rows.Count; r++)
            {
                string[] stags = (FlickeryDGV.Rows[r].Cells[0].Value as Recipe2).Tags.Trim().Split('\n');
                foreach (string s in stags)
                {
                    if (hashtags.ContainsKey(s))
                    {
                    }
                    else
                    {
                        hashtags[s] = true;
                    }
                }
            }
            List<string> list = new List<string>(hashtags.Keys); ;
            HashTagForm.Apply(ref tags, list);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCPXForm));
            this.FlickeryDGV = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removebutton = new System.Windows.Forms.Button();
            this.cancelbutton = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gobutton = new System.Windows.Forms.Button();
            this.openbutton = new System.Windows.Forms.Button();
            this.notestext = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.weighttext = new System.Windows.Forms.Label();
            this.Recalc = new System.Windows.Forms.Button();
            this.HashtagLabel = new System.Windows.Forms.Button();
            this.dnlabel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.FlickeryDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // FlickeryDGV
            // 
            this.FlickeryDGV.AllowUserToAddRows = false;
            this.FlickeryDGV.AllowUserToDeleteRows = false;
            this.FlickeryDGV.AllowUserToResizeColumns = false;
            this.FlickeryDGV.AllowUserToResizeRows = false;
            this.FlickeryDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FlickeryDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.FlickeryDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.FlickeryDGV, "FlickeryDGV");
            this.FlickeryDGV.Name = "FlickeryDGV";
            this.FlickeryDGV.RowHeadersVisible = false;
            this.FlickeryDGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.FlickeryDGV.ShowEditingIcon = false;
            this.FlickeryDGV.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FlickeryDGV_CellMouseDown);
            this.FlickeryDGV.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.FlickeryDGV_CellValidated);
            this.FlickeryDGV.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.FlickeryDGV_CellValidating);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            // 
            // removebutton
            // 
            resources.ApplyResources(this.removebutton, "removebutton");
            this.removebutton.Name = "removebutton";
            this.removebutton.UseVisualStyleBackColor = true;
            this.removebutton.Click += new System.EventHandler(this.removebutton_Click);
            // 
            // cancelbutton
            // 
            this.cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelbutton, "cancelbutton");
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.UseVisualStyleBackColor = true;
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.ok, "ok");
            this.ok.Name = "ok";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // gobutton
            // 
            resources.ApplyResources(this.gobutton, "gobutton");
            this.gobutton.Name = "gobutton";
            this.gobutton.UseVisualStyleBackColor = true;
            this.gobutton.Click += new System.EventHandler(this.gobutton_Click);
            // 
            // openbutton
            // 
            resources.ApplyResources(this.openbutton, "openbutton");
            this.openbutton.Name = "openbutton";
            this.openbutton.UseVisualStyleBackColor = true;
            this.openbutton.Click += new System.EventHandler(this.openbutton_Click);
            // 
            // notestext
            // 
            this.notestext.AcceptsTab = true;
            this.notestext.BackColor = System.Drawing.SystemColors.Info;
            this.notestext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.notestext, "notestext");
            this.notestext.Name = "notestext";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // weighttext
            // 
            resources.ApplyResources(this.weighttext, "weighttext");
            this.weighttext.ForeColor = System.Drawing.Color.Blue;
            this.weighttext.Name = "weighttext";
            // 
            // Recalc
            // 
            resources.ApplyResources(this.Recalc, "Recalc");
            this.Recalc.Name = "Recalc";
            this.Recalc.UseVisualStyleBackColor = true;
            this.Recalc.Click += new System.EventHandler(this.Recalc_Click);
            // 
            // HashtagLabel
            // 
            resources.ApplyResources(this.HashtagLabel, "HashtagLabel");
            this.HashtagLabel.Name = "HashtagLabel";
            this.HashtagLabel.UseVisualStyleBackColor = true;
            this.HashtagLabel.Click += new System.EventHandler(this.HashtagLabel_Click);
            // 
            // dnlabel
            // 
            resources.ApplyResources(this.dnlabel, "panel1");
            this.dnlabel.Name = "panel1";
            // 
            // RCPXForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dnlabel);
            this.Controls.Add(this.HashtagLabel);
            this.Controls.Add(this.Recalc);
            this.Controls.Add(this.weighttext);
            this.Controls.Add(this.notestext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.openbutton);
            this.Controls.Add(this.gobutton);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cancelbutton);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.removebutton);
            this.Controls.Add(this.FlickeryDGV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RCPXForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.RCPXForm_Load);
            this.Shown += new System.EventHandler(this.RCPXForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.FlickeryDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
