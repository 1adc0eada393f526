/*
 * Shows a dialog that lists the compound recipes stored in SQLite, filters them as the user types,
 * and lets the user rename, retag, annotate, duplicate, delete, create and edit them. _DBRecipes
 * holds every loaded collection, and ShowDBRecipes rebuilds the grid from it after each filter
 * change or structural edit. Each row's first cell keeps its RecipeCollection in Tag, which is how
 * every handler maps a selected row back to its object. Edits are written to the database as soon
 * as they are made, not when the dialog closes. Apply shows the form modally, and on OK returns
 * the collections that ButtonSelect_Click gathered from the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Data;

namespace IceCreamCalculator
{
    public partial class RecipeDatabaseForm : Form
    {
        /// <summary>
        /// In-memory copy of the loaded collections; the grid shows a filtered view of it, and
        /// delete, duplicate and new keep it in step with the database.
        /// </summary>
        List<RecipeCollection> _DBRecipes = new List<RecipeCollection>();
        /// <summary>
        /// Filled only by ButtonSelect_Click from the selected rows, in SelectedRows order, and
        /// returned by Apply on OK.
        /// </summary>
        public List<RecipeCollection> OpenRCPX = new List<RecipeCollection>();
        /// <summary>
        /// Apply appends these to the caller's list when the dialog closes with OK.
        /// </summary>
        public List<Recipe2> OpenRecipes = new List<Recipe2>(); // list of asocited recipes to open


        // constants from win32
        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// Used with WM_SETREDRAW to suspend and resume painting of the grid while ShowDBRecipes
        /// rebuilds its rows, so it does not repaint once per added row.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// When true, the recipe editor is given null instead of a list, and nothing it returns is
        /// opened in the main form; Apply sets this when its caller passes a null list.
        /// </summary>
        bool hideopen=false;
        public RecipeDatabaseForm(bool hideopen)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            // DoubleBuffered is a protected property of DataGridView, so it is set through
            // reflection with NonPublic binding to cut flicker while rows are rebuilt.
            this.dataGridViewBase1.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this.dataGridViewBase1, true, null);
            this.hideopen = hideopen;
        }

        // returns null if cancel pressed. Opens recipes otherwise
        public static List<RecipeCollection> Apply(List<Recipe2> openrecipes)
        {
            using ( RecipeDatabaseForm frm = new RecipeDatabaseForm(openrecipes==null) )
            {
                // OK comes from buttonSelect's DialogResult; its Click handler has already filled
                // OpenRCPX by the time ShowDialog returns.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    foreach( Recipe2 r in frm.OpenRecipes)
                    {
                        openrecipes.Add(r);
                    }
                    return frm.OpenRCPX;
                }
            }

            // Cancel or closing the window returns null, which callers can tell apart from an OK
            // with no selected rows, which returns an empty list.
            return null;
        }

        private void RecipeDatabaseForm_Load(object sender, EventArgs e)
        {
            // The info window stays up while the database loads and the grid fills, and is
            // disposed once ShowDBRecipes finishes.
            Form loadform = ICEAPI.ShowInfoMessage(LocalizedLabels.LoadingDatabase + "..", 4);

            _DBRecipes = SqliteDatabase.LoadCompoundRecipes();

            foreach (Control c in this.panelButtons.Controls)
            {
                if (c is Button)
                {
                    Button b = c as Button;
                    if (b.Dock == DockStyle.Left)
                    {
                        Size sz = TextRenderer.MeasureText(b.Text, b.Font);
                        // Left-docked buttons are sized to their caption plus 36 pixels, with a
                        // floor of 75; for example, a 30-pixel caption gives max(75, 66) = 75, and
                        // a 60-pixel caption gives 96.
                        b.Width = Math.Max(75, sz.Width + 36);
                    }
                }
            }

            ShowDBRecipes();
            loadform.Dispose();


            foreach (DataGridViewColumn c in dataGridViewBase1.Columns)
            {
                // The notes column sizes to its header with a 200-pixel minimum, while every other
                // column shares the remaining width.
                if (c.Index == 3) // notes
                {
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    c.MinimumWidth = 200;
                }
                else
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            dataGridViewBase1.AutoResizeColumns();
            // Sorting once by name sets SortedColumn, so later ShowDBRecipes calls reapply this
            // column and direction.
            dataGridViewBase1.Sort(dataGridViewBase1.Columns[0], ListSortDirection.Ascending);

            // Preselecting the first row gives Select and Edit a target without a click.
            if ( dataGridViewBase1.Rows.Count > 0 )
            {
                dataGridViewBase1.ClearSelection();
                dataGridViewBase1.Rows[0].Selected = true;
            }
        }

        private void ShowDBRecipes()
        {
            List<RecipeCollection> dbr = _DBRecipes;

            // Must stay paired with the redraw-on call below; if an exception occurs between them,
            // the grid stops painting.
            SendMessage(this.dataGridViewBase1.Handle, WM_SETREDRAW, false, 0);
            this.dataGridViewBase1.Rows.Clear();
            // All filters are uppercased with the invariant culture and trimmed, so matching is a
            // case-insensitive substring test, and an empty box matches everything.
            string namef = this.textBoxFilterName.Text.ToUpperInvariant().Trim();
            string tag = this.textBoxFilterTag.Text.ToUpperInvariant().Trim();
            string ingredientfilter = this.textBoxSearchFilter.Text.ToUpperInvariant().Trim();

            foreach (RecipeCollection r in dbr)
            {
                // filter
                string name = r.Name.ToUpperInvariant().Trim();
                string rtag = r.Tags.ToUpperInvariant().Trim();
                // The ingredient filter is matched against SubString, which is uppercased but not
                // trimmed.
                string substring = r.SubString.ToUpperInvariant();

                // A recipe must pass every non-empty filter; for example, name filter "van"
                // becomes "VAN", which matches "Vanilla" through "VANILLA".
                if (namef != "" && !name.Contains(namef) )
                    continue;

                if (tag != "" && !rtag.Contains(tag) )
                    continue;

                if (ingredientfilter != "" && !substring.Contains(ingredientfilter) )
                    continue;

                // add
                int row = this.dataGridViewBase1.Rows.Add();

                this.dataGridViewBase1.Rows[row].Cells[0].Value = r.Name;
                this.dataGridViewBase1.Rows[row].Cells[0].ToolTipText = r.SubStringWeight;
                // Weight is stored as text in "N" format with invariant culture, so 1234.5 shows
                // as "1,234.50"; SortCompare parses it back through ICEAPI.GetWeightForSorting.
                this.dataGridViewBase1.Rows[row].Cells[1].Value = r.Weight.ToString("N", System.Globalization.CultureInfo.InvariantCulture);
                // The short date depends on the current culture, and SortCompare parses it back
                // with DateTime.TryParse.
                this.dataGridViewBase1.Rows[row].Cells[2].Value = r.date.ToShortDateString();
                this.dataGridViewBase1.Rows[row].Cells[3].Value = r.Notes;
                // Tags are stored separated by semicolons and shown separated by commas.
                this.dataGridViewBase1.Rows[row].Cells[4].Value = r.Tags.Replace(";", ",");
                // Every handler reads this Tag to reach the underlying collection, so it must be
                // set on each row.
                this.dataGridViewBase1.Rows[row].Cells[0].Tag = r;
            }

            // Rows added with Rows.Add are not placed in sort order, so the current column and
            // direction are reapplied.
            if (dataGridViewBase1.SortedColumn != null)
            {
                dataGridViewBase1.Sort(dataGridViewBase1.SortedColumn, dataGridViewBase1.SortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            SendMessage(this.dataGridViewBase1.Handle, WM_SETREDRAW, true, 0);
            this.dataGridViewBase1.Refresh();

            // The count reflects the filtered rows only.
            this.labelRecipesCount.Text = "Recipes: " + this.dataGridViewBase1.Rows.Count.ToString();
        }

        private void buttonDeleteRecipeCLU_Click(object sender, EventArgs e)
        {
            this.panelButtons.Focus();

            if (this.dataGridViewBase1.SelectedRows == null || this.dataGridViewBase1.SelectedRows.Count <= 0)
                return;

            // The default button is No, so pressing Enter does not delete.
            if (MessageBox.Show(LocalizedLabels.AreYouSureQ, LocalizedLabels.Delete, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // Each recipe is removed from both the list and the database; the grid is rebuilt
                // only after the loop, so these row objects stay valid while iterating.
                foreach (DataGridViewRow row in this.dataGridViewBase1.SelectedRows)
                {
                    _DBRecipes.Remove((RecipeCollection)row.Cells[0].Tag);
                    SqliteDatabase.DeleteCompoundRecipeRows((RecipeCollection)row.Cells[0].Tag);
                }

                ShowDBRecipes();
            }
        }

        /// <summary>
        /// Also wired to textBoxFilterName.TextChanged, so name filtering runs on every keystroke.
        /// </summary>
        private void ButtonRefreshList_Click(object sender, EventArgs e)
        {
            ShowDBRecipes();
        }

        private void ButtonClearFilters_Click(object sender, EventArgs e)
        {
            // Each box whose text actually changes fires its own TextChanged rebuild, and the call
            // below rebuilds once more.
            this.textBoxFilterName.Text = "";
            this.textBoxFilterTag.Text = "";
            this.textBoxSearchFilter.Text = "";

            ShowDBRecipes();
        }

        // OK button
        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            // Cleared first so that only the current selection is returned.
            OpenRCPX.Clear();
            foreach(DataGridViewRow row in dataGridViewBase1.SelectedRows)
            {
                OpenRCPX.Add((RecipeCollection)row.Cells[0].Tag);
            }
        }

        private void dataGridViewBase1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowRCPXRecipe(e.RowIndex);
        }

        private void ShowRCPXRecipe(int row)
        {
            // A double-click on the column header arrives with row index -1.
            if (row < 0) return;
            RecipeCollection r = (RecipeCollection)this.dataGridViewBase1.Rows[row].Cells[0].Tag;
            if (r == null)
                return;

            List<Recipe2> recipes = new List<Recipe2>();
            // The editor fills this list with recipes to open; null tells it not to offer that.
            if (hideopen)
                recipes = null;

            // The editor changes r in place; on true it is saved, the grid is rebuilt so filters
            // and sort apply, and the row is reselected.
            if (RCPXForm.Apply(r, recipes))
            {
                SqliteDatabase.SaveCompoundRecipe(r);
                ShowDBRecipes();
                ScrollTo(r);
                // The hideopen test also guards against recipes being null here.
                if ( hideopen == false && recipes.Count > 0 )
                {
                    foreach(Recipe2 rec in recipes )
                    {
                        Form1.MainForm.OpenRecipe(rec);
                    }
                }
            }
        }

        private void textBoxFilterTag_TextChanged(object sender, EventArgs e)
        {
            ShowDBRecipes();
        }

        /// <summary>
        /// Only the weight column (1) and the date column (2) get a custom comparison; if either
        /// value fails to parse, Handled stays false and the grid falls back to its default
        /// comparison.
        /// </summary>
        private void dataGridViewBase1_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Index == 1)            // weight
            {
                double w1, w2;
                if (ICEAPI.GetWeightForSorting(e.CellValue1.ToString(), out w1))
                {
                    if (ICEAPI.GetWeightForSorting(e.CellValue2.ToString(), out w2))
                    {
                        e.SortResult = w1.CompareTo(w2);
                        e.Handled = true;
                    }
                }
            }
            else
            {
                if (e.Column.Index == 2)
                {
                    DateTime d1, d2;

                    if (DateTime.TryParse(e.CellValue1.ToString(), out d1) && DateTime.TryParse(e.CellValue2.ToString(), out d2))
                    {
                        e.SortResult = d1.CompareTo(d2);
                        e.Handled = true;
                    }
                }
            }
        }

        private void buttonRenameCLU_Click(object sender, EventArgs e)
        {
            this.panelButtons.Focus();
            RenameRows();
        }

        /// <summary>
        /// Prompts for each selected row in display order; Cancel stops all remaining rows, and so
        /// does a blank name. Cells are updated in place without a rebuild, so filters and sort are
        /// not reapplied to the new names.
        /// </summary>
        void RenameRows()
        {
            if (dataGridViewBase1.SelectedRows == null || dataGridViewBase1.SelectedRows.Count <= 0)
                return;

            List<DataGridViewRow> sorted = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in dataGridViewBase1.SelectedRows)
            {
                sorted.Add(row);
            }

            // SelectedRows follows the order of selection, so rows are sorted by Index to match
            // what the user sees.
            sorted.Sort((a, b) => a.Index.CompareTo(b.Index));

            foreach (DataGridViewRow row in sorted)
            {
                RecipeCollection r = (RecipeCollection)row.Cells[0].Tag;

                string name = r.Name;

                if (!InputStringForm.Apply(LocalizedLabels.Name, ref name, false))
                    break;

                name = name.Trim();

                if (name == "")
                    break;

                r.Name = name;
                r.date = System.DateTime.Now;
                SqliteDatabase.UpdateCompoundRecipe(r);

                row.Cells[0].Value = r.Name;
                row.Cells[2].Value = r.date.ToShortDateString();
            }

            this.dataGridViewBase1.Refresh();
        }

        private void dataGridViewBase1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                RenameRows();
        }

        private void buttonTagsCLU_Click(object sender, EventArgs e)
        {
            this.panelButtons.Focus();

            if (this.dataGridViewBase1.SelectedRows == null || this.dataGridViewBase1.SelectedRows.Count <= 0)
                return;

            List<DataGridViewRow> sorted = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in dataGridViewBase1.SelectedRows)
            {
                sorted.Add(row);
            }

            sorted.Sort((a, b) => a.Index.CompareTo(b.Index));

            // The top row's tags prefill the dialog, and the result replaces the tags of every
            // selected row.
            string alltags = ((RecipeCollection)sorted[0].Cells[0].Tag).Tags;   // tags of top row used for predefault

            if (HashTagForm.Apply(ref alltags, null))
            {
                foreach (DataGridViewRow row in sorted)
                {
                    RecipeCollection r = (RecipeCollection)row.Cells[0].Tag;
                    r.Tags = alltags;
                    r.date = System.DateTime.Now;

                    SqliteDatabase.UpdateCompoundRecipe(r);

                    row.Cells[4].Value = alltags.Replace(";", ",");
                    row.Cells[2].Value = r.date.ToShortDateString();
                }
            }
        }

        private void buttonNotesCLU_Click(object sender, EventArgs e)
        {
            this.panelButtons.Focus();

            if (this.dataGridViewBase1.SelectedRows == null || this.dataGridViewBase1.SelectedRows.Count <= 0)
                return;

            List<DataGridViewRow> sorted = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in dataGridViewBase1.SelectedRows)
            {
                sorted.Add(row);
            }

            sorted.Sort((a, b) => a.Index.CompareTo(b.Index));

            // The top row's notes prefill the box, and the result overwrites the notes of every
            // selected row.
            string infobox = ((RecipeCollection)sorted[0].Cells[0].Tag).Notes;

            if (InputStringForm.Apply(LocalizedLabels.Info, ref infobox, false))
            {
                foreach (DataGridViewRow row in sorted)
                {
                    RecipeCollection r = (RecipeCollection)row.Cells[0].Tag;
                    r.Notes = infobox;
                    r.date = System.DateTime.Now;

                    SqliteDatabase.UpdateCompoundRecipe(r);

                    row.Cells[3].Value = infobox;
                    row.Cells[2].Value = r.date.ToShortDateString();
                }
            }
        }

        private void textBoxSearchFilter_TextChanged(object sender, EventArgs e)
        {
            ShowDBRecipes();
        }

        private void ButtonDuplicate_Click(object sender, EventArgs e)
        {
            this.panelButtons.Focus();

            if (this.dataGridViewBase1.SelectedRows == null || this.dataGridViewBase1.SelectedRows.Count <= 0)
                return;

            List<DataGridViewRow> sorted = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in dataGridViewBase1.SelectedRows)
            {
                sorted.Add(row);
            }

            sorted.Sort((a, b) => a.Index.CompareTo(b.Index));

            RecipeCollection lastr = null;

            foreach (DataGridViewRow row in sorted)
            {
                // Copies the selected collection; SQLITEID -1 marks it as not yet stored until
                // InsertCompoundRecipe returns its new id.
                RecipeCollection r = new RecipeCollection((RecipeCollection)row.Cells[0].Tag);
                r.SQLITEID = -1;

                string name = r.Name;

                if (!InputStringForm.Apply(LocalizedLabels.Name, ref name, false))
                    break;

                name = name.Trim();

                // A blank name skips only this row, while Cancel above stops the rest, unlike
                // RenameRows, where both stop.
                if (name == "")
                    continue;

                r.Name = name;

                r.date = System.DateTime.Now;

                r.SQLITEID = SqliteDatabase.InsertCompoundRecipe(r);

                _DBRecipes.Add(r);
                // The last duplicate created is the one selected after the rebuild.
                lastr = r;
            }

            ShowDBRecipes();

            if (lastr != null)
                ScrollTo(lastr);
        }

        // New
        private void buttonNew_Click(object sender, EventArgs e)
        {
            RecipeCollection r = new RecipeCollection();
            r.Name = LocalizedLabels.Noname;

            List<Recipe2> recipes = new List<Recipe2>();
            if (hideopen)
                recipes = null;

            if (RCPXForm.Apply(r, recipes))
            {
                // A new collection reaches the database only when the editor returns true.
                r.SQLITEID = SqliteDatabase.InsertCompoundRecipe(r);
                _DBRecipes.Add(r);
                ShowDBRecipes(); // resort
                ScrollTo(r);
                if ( hideopen == false && recipes.Count > 0 )
                {
                    foreach(Recipe2 rec in recipes )
                    {
                        Form1.MainForm.OpenRecipe(rec);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the row whose Tag is this same object by reference; if filtering hid it, the first
        /// row is selected instead.
        /// </summary>
        void ScrollTo(RecipeCollection r)
        {
            dataGridViewBase1.ClearSelection();

            foreach (DataGridViewRow row in dataGridViewBase1.Rows)
            {
                if ((RecipeCollection)row.Cells[0].Tag == r)
                {
                    // scroll
                    row.Selected = true;
                    return;
                }
            }

            if (dataGridViewBase1.Rows.Count > 0)
                dataGridViewBase1.Rows[0].Selected = true;
        }


        // edit recipe
        private void buttonEditRecipeCLU_Click(object sender, EventArgs e)
        {
            if (dataGridViewBase1.SelectedRows == null)
                return;

            if (dataGridViewBase1.SelectedRows.Count <= 0)
                return;

            // open first
            ShowRCPXRecipe(dataGridViewBase1.SelectedRows[0].Index);
        }

        // user filter
        private void buttonUserFiltersCLU_Click(object sender, EventArgs e)
        {
            this.panelButtons.Focus();

            if (this.dataGridViewBase1.SelectedRows == null || this.dataGridViewBase1.SelectedRows.Count <= 0)
                return;

            List<DataGridViewRow> sorted = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in dataGridViewBase1.SelectedRows)
            {
                sorted.Add(row);
            }

            sorted.Sort((a, b) => a.Index.CompareTo(b.Index));

            List<RecipeCollection> whichrcpxlist = new List<RecipeCollection>();

            foreach (DataGridViewRow row in sorted)
            {
                whichrcpxlist.Add(row.Cells[0].Tag as RecipeCollection);
            }

            // The selected collections are passed in display order.
            RCPXFilterInfoForm.Apply(whichrcpxlist);
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            // The handler is detached while the text is replaced, so that setting the tooltip does
            // not re-enter this method; the stored text is passed through Translator.GetString on
            // each popup.
            toolTip1.Popup -= new PopupEventHandler(toolTip1_Popup);
            toolTip1.SetToolTip(e.AssociatedControl, Translator.GetString(toolTip1.GetToolTip(e.AssociatedControl)));
            toolTip1.Popup += new PopupEventHandler(toolTip1_Popup);
        }
    }
}
