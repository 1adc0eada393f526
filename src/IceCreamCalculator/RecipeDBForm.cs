/*
 * Shows a modal dialog that lists the recipes stored in the SQLite database and lets the user
 * filter, open, rename, duplicate, tag, rate, annotate, delete, import and export them. Load reads
 * the recipes once into recipelistcopy. RefreshRecipeRows then rebuilds the grid from that list
 * through the name, tag and ingredient filters and the optional modified-ingredients filter, so
 * each handler that adds or removes recipes changes both the database and recipelistcopy before
 * refreshing. Each grid row carries its Recipe2 object in the Tag of cell 0, and the handlers that
 * act on selected rows read the recipe back from there. Edits to existing rows are saved with
 * UpdateRecipe and patch only the affected cells instead of rebuilding the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Data;


namespace IceCreamCalculator
{
    public partial class RecipeDBForm : Form
    {
        /// <summary>
        /// Master in-memory list, filled once from the database in Load. The grid only shows a
        /// filtered view of it, so adds and removes must also go into this list, or the next
        /// refresh would drop new recipes or show deleted ones again.
        /// </summary>
        List<Recipe2> recipelistcopy = new List<Recipe2>();
        /// <summary>
        /// Result handed back by Apply. It is filled from the selected rows by the Open button, or
        /// from one row by a double-click.
        /// </summary>
        public List<Recipe2> OpenRecipes = new List<Recipe2>();
        /// <summary>
        /// Win32 message number that turns painting of a window on or off; it is used around the
        /// bulk row rebuild.
        /// </summary>
        const int WM_SETREDRAW = 11;
        /// <summary>
        /// When false, double-clicking a row does nothing; the Open button is unaffected.
        /// </summary>
        bool openfiles = false;

        /// <summary>
        /// Raw Win32 SendMessage; here it only sends WM_SETREDRAW, with a bool wParam, to suspend
        /// and resume grid painting.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        public RecipeDBForm(bool openfiles)
        {
            InitializeComponent();
            // Translation runs after InitializeComponent so that the designer texts already exist
            // to be replaced.
            Translator.TranslateControl(this);
            // DoubleBuffered is a protected property of Control, so reflection with NonPublic
            // flags is needed to switch it on for the grid from outside; this reduces flicker when
            // many rows repaint.
            recipesDGV.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(recipesDGV, true, null);
            this.openfiles = openfiles;
        }

        /// <summary>
        /// Shows the dialog modally and returns OpenRecipes only on OK; Cancel or closing the
        /// window returns null. The form is disposed when the using block ends, but the returned
        /// list object stays usable.
        /// </summary>
        public static List<Recipe2>
        Apply(bool openfiles)
        {
            using (RecipeDBForm dlg = new RecipeDBForm(openfiles))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.OpenRecipes;
                }
            }
            return null;
        }

        //--------------------------------------------------------------------------------------
        void RecipeDBForm_Load(object sender, EventArgs e)
        {
            // The loading message stays on screen while recipes are read and the rows are built,
            // and is disposed right after the first refresh.
            var form = ICEAPI.ShowInfoMessage(LocalizedLabels.LoadingDatabase + "...");
            this.recipelistcopy = SqliteDatabase.LoadRecipes();

            // Left-docked buttons in the second panel are widened to fit their translated text:
            // the width is the text width plus 36, but at least 75. A 30-pixel caption gives 75,
            // and a 60-pixel caption gives 96.
            foreach (Control cn in this.buttonPanel2.Controls)
            {
                if (cn is Button)
                {
                    Button bn = cn as Button;
                    if (bn.Dock == DockStyle.Left)
                    {
                        Size sz = TextRenderer.MeasureText(bn.Text, bn.Font);
                        bn.Width = Math.Max(75, sz.Width + 36);
                    }
                }
            }
            // First fill, with the modified filter off; the columns are sized afterwards so that
            // auto-sizing can measure the rows.
            this.RefreshRecipeRows(false);

            form.Dispose();

            // Column 4 (info text) sizes to its header with a 300-pixel minimum. Every other
            // column fills the remaining width in proportion to its FillWeight from the designer.
            foreach (DataGridViewColumn col in this.recipesDGV.Columns)
            {
                if (col.Index == 4)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    col.MinimumWidth = 300;
                }
                else
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }

            this.recipesDGV.AutoResizeColumns();
            // Sorts by column 3, the last-changed date, newest first; recipesDGV_SortCompare makes
            // this compare the cells as dates rather than as text.
            this.recipesDGV.Sort(this.recipesDGV.Columns[3], ListSortDirection.Descending);

            // Selects the top row, which is the most recently changed recipe, so Enter (the Open
            // button is the AcceptButton) opens it; this is skipped when no rows are shown.
            if (this.recipesDGV.Rows.Count > 0)
            {
                this.recipesDGV.ClearSelection();
                this.recipesDGV.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Rebuilds all grid rows from recipelistcopy. Calling it without an argument also switches
        /// the modified filter off and resets the button colour, so any refresh triggered by typing
        /// in a filter box or by editing the list clears that filter.
        /// </summary>
        void RefreshRecipeRows(bool showupdated = false)
        {
            if (!showupdated)
            {
                this.showModifiedButton.UseVisualStyleBackColor = true;
                this.showModifiedButton.BackColor = SystemColors.Control;
            }
            else
            {
                // A light green background marks the modified filter as active.
                this.showModifiedButton.BackColor = Color.FromArgb(192, 255, 192);
            }

            // Keeps the shared flag in step with what is shown, so that showModifiedButton_Click
            // toggles from the right state next time.
            modifiedfilter = showupdated;

            List<Recipe2> recipes = this.recipelistcopy;

            // Painting is suspended while rows are cleared and re-added one by one. It is resumed
            // below, and Refresh forces the repaint that was skipped.
            SendMessage(this.recipesDGV.Handle, WM_SETREDRAW, false, 0); // stop redrawing, for fast adding
            recipesDGV.Rows.Clear();

            // Filters are compared upper-cased and trimmed, as case-insensitive substrings, and an
            // empty box accepts everything. For example, " van " becomes "VAN" and matches the
            // name "Vanilla Base". All three filters must match for a row to be shown.
            string nf = this.nameFilterTB.Text.ToUpperInvariant().Trim();
            string tf = this.tagFilterTB.Text.ToUpperInvariant().Trim();
            string itf = this.ingredientsFilterTB.Text.ToUpperInvariant().Trim();

            foreach (Recipe2 rc in recipes)
            {
                string rcn = rc.Name.ToUpperInvariant().Trim();
                string rct = rc.Tags.ToUpperInvariant().Trim();
                string rcIn = rc.AllIngredientsString.ToUpperInvariant();

                //compare filter
                if (nf == "" || rcn.Contains(nf))
                {
                    if (tf == "" || rct.Contains(tf))
                    {
                        if (itf == "" || rcIn.Contains(itf))
                        {
                            // With the modified filter on, a recipe is listed only if at least one
                            // of its ingredients has a LastModified later than the recipe's
                            // ChangedDate. A recipe with no ingredients never qualifies.
                            if (showupdated)
                            {
                                bool hastochange = false;
                                DateTime chd = rc.ChangedDate;
                                foreach (Ingredient2 ing in rc.ingredients)
                                {
                                    if (ing.LastModified > chd)
                                    {
                                        hastochange = true;
                                        break;
                                    }
                                }
                                if (!hastochange)
                                    continue;
                            }

                            // The cell order here must match the designer's column list and the
                            // indices used in the edit handlers and SortCompare: 0 name, 1 weight,
                            // 2 created, 3 changed, 4 info, 5 tags, 6 overall rating, 7 database
                            // ID.
                            int idx = this.recipesDGV.Rows.Add();
                            this.recipesDGV.Rows[idx].Cells[0].Value = rc.Name;
                            this.recipesDGV.Rows[idx].Cells[0].ToolTipText = RecipeToolTip(rc);
                            // Weight is written with one decimal in the invariant culture, so the
                            // sort comparer always receives a dot as the decimal separator,
                            // whatever the locale.
                            this.recipesDGV.Rows[idx].Cells[1].Value = rc.Weight().ToString("0.0", CultureInfo.InvariantCulture);
                            this.recipesDGV.Rows[idx].Cells[2].Value = rc.Date.ToShortDateString();
                            this.recipesDGV.Rows[idx].Cells[3].Value = rc.ChangedDate.ToShortDateString() + " " + rc.ChangedDate.ToShortTimeString();
                            this.recipesDGV.Rows[idx].Cells[4].Value = rc.Info;
                            // Tag separators get a trailing space for display only; the Recipe2
                            // keeps its original tag string.
                            this.recipesDGV.Rows[idx].Cells[5].Value = rc.Tags.Replace(Characters.Semicolon, Characters.SemicolonWithSpace);
                            this.recipesDGV.Rows[idx].Cells[6].Value = rc.RateOverall;
                            this.recipesDGV.Rows[idx].Cells[7].Value = rc.SQLITEID;
                            // The row keeps a reference to the recipe object itself; every action
                            // on selected rows reads it back from here.
                            this.recipesDGV.Rows[idx].Cells[0].Tag = rc;
                        }
                    }
                }
            }

            SendMessage(this.recipesDGV.Handle, WM_SETREDRAW, true, 0);
            this.recipesDGV.Refresh();

            // Counts the rows shown after filtering, not all recipes in the database.
            this.recipeCountLabel.Text = "Recipes: " + this.recipesDGV.Rows.Count.ToString();
        }

        /// <summary>
        /// Builds the tooltip for the name cell: the recipe name, then one "value % - ingredient"
        /// entry per item from GetIngredients, each followed by a semicolon. Calc runs for every
        /// listed row on each refresh.
        /// </summary>
        string RecipeToolTip(Recipe2 rc)
        {
            string s = string.Empty;
            RecipeInfo2 ri = rc.Calc(false);
            s += rc.Name + Characters.Semicolon;

            foreach (RecipeData rd in ri.GetIngredients(rc.ingredients))
            {
                s += rd.Value1 + " % - " + rd.Name + Characters.Semicolon;
            }

            return s;
        }
        //--------------------------------------------------------------------------------------
        void openButton_Click(object sender, EventArgs e)
        {
            // The Open button's DialogResult is OK, so the dialog closes after this fills
            // OpenRecipes. The list is cleared first and then holds the selected recipes in
            // SelectedRows order, which need not be the display order.
            OpenRecipes.Clear();
            foreach (DataGridViewRow row in recipesDGV.SelectedRows)
            {
                OpenRecipes.Add((Recipe2)row.Cells[0].Tag);
            }
        }
        //--------------------------------------------------------------------------------------
        void removeButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {

                // The second button, No, is the default, so pressing Enter does not delete.
                if (MessageBox.Show(LocalizedLabels.AreYouSureQ, LocalizedLabels.Delete, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in this.recipesDGV.SelectedRows)
                    {
                        // Removal is by reference, matching the object stored in the row. The
                        // recipe must leave recipelistcopy as well as the database, otherwise the
                        // refresh would show it again.
                        this.recipelistcopy.Remove((Recipe2)row.Cells[0].Tag); // remove from copy
                        SqliteDatabase.DeleteRecipe((Recipe2)row.Cells[0].Tag);
                    }
                    // Refreshing without an argument also turns off the modified filter.
                    RefreshRecipeRows();
                }
            }
        }

        //--------------------------------------------------------------------------------------
        void NameTB_TextChanged(object sender, EventArgs e)
        {
            RefreshRecipeRows();
        }
        //--------------------------------------------------------------------------------------
        void clearButton_Click(object sender, EventArgs e)
        {
            // Each assignment that changes a box fires that box's TextChanged, and so its own
            // refresh. The final call covers the case where all boxes were already empty and no
            // event fired.
            nameFilterTB.Text = "";
            tagFilterTB.Text = "";
            ingredientsFilterTB.Text = "";
            RefreshRecipeRows();
        }
        //--------------------------------------------------------------------------------------
        void recipesDGV_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click opens a recipe only when the dialog was created for opening.
            if (!openfiles)
                return;

            // The row index is -1 for the column header, which has no recipe.
            if (e.RowIndex < 0)
                return;
            OpenRecipes.Clear();
            OpenRecipes.Add((Recipe2)recipesDGV.Rows[e.RowIndex].Cells[0].Tag);
            // Setting DialogResult on a modal form closes it, and Apply then returns this single
            // recipe.
            DialogResult = DialogResult.OK;
        }
        //--------------------------------------------------------------------------------------
        void OpenFilesRec(string path, string pattern, bool bRec, List<string> files)
        {
            // Collects the paths matching pattern in path and, when bRec is set, in all subfolders
            // depth-first, listing a folder's files before those of its subfolders. Folders that
            // cannot be listed are silently skipped, so one unreadable subfolder does not abort
            // the whole import.
            try
            {
                foreach (string fn in Directory.GetFiles(path, pattern))
                {
                    files.Add(fn);
                }
            }
            catch
            {
            }

            if (!bRec)
                return;

            try
            {
                foreach (string d in Directory.GetDirectories(path))
                {
                    OpenFilesRec(d, pattern, bRec, files);
                }
            }
            catch
            {
            }
        }
        //--------------------------------------------------------------------------------------
        void importButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    int countadd = 0;
                    int countexists = 0;
                    int countfail = 0;
                    var form = ICEAPI.ShowInfoMessage(LocalizedLabels.Working + "...");
                    List<string> files = new List<string>();
                    this.OpenFilesRec(dlg.SelectedPath, "*.txt", true, files);

                    foreach (string fres in files)
                    {
                        // With a three-letter extension pattern, Directory.GetFiles also matches
                        // longer extensions that begin with it; this check keeps only names that
                        // really end in .txt.
                        if (fres.ToUpperInvariant().EndsWith(".TXT"))
                        {
                            Recipe2 recipe = Recipe2.Load(fres, true);
                            // Existence is decided only by matching Filename against
                            // recipelistcopy. On a match, the loaded object only takes over that
                            // ID and is not added to the list or written to the database.
                            int id = this.RecipeExists(recipe.Filename);
                            if (id >= 0)
                            {
                                countexists++;
                                recipe.SQLITEID = id; //override
                            }
                            else
                            {
                                // InsertRecipe's return value is treated as the new row ID, with a
                                // negative value meaning failure. Only successful inserts join
                                // recipelistcopy and count as added.
                                recipe.SQLITEID = SqliteDatabase.InsertRecipe(recipe);
                                if (recipe.SQLITEID >= 0)
                                {
                                    this.recipelistcopy.Add(recipe);
                                    countadd++;
                                }
                                else
                                {
                                    countfail++;
                                }
                            }
                        }
                    }

                    this.RefreshRecipeRows();
                    form.Dispose();
                    // Totals for this run only; files that do not end in .txt are not counted
                    // anywhere.
                    MessageBox.Show(countadd.ToString() + " Recipes added. " + countexists.ToString() + " Recipes already exist and were updated. " + countfail.ToString() + " Recipes could not be added.", LocalizedLabels.Info);
                }
            }
        }

        /// <summary>
        /// Toggles the modified filter; RefreshRecipeRows stores the value again and recolours the
        /// button.
        /// </summary>
        private void showModifiedButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            modifiedfilter = !modifiedfilter;
            RefreshRecipeRows(modifiedfilter);
        }

        /// <summary>
        /// Handles only the numeric columns 1, 6 and 7 and the date columns 2 and 3. If either cell
        /// fails to parse, or for any other column, Handled stays false and the grid uses its
        /// default text comparison. Dates are parsed back from the strings that RefreshRecipeRows
        /// writes with the current culture, and TryParse reads them with the same culture.
        /// </summary>
        void recipesDGV_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Index == 1 || e.Column.Index == 6 || e.Column.Index == 7)
            {
                double v1, v2;
                if (ICEAPI.GetWeightForSorting(e.CellValue1.ToString(), out v1) && ICEAPI.GetWeightForSorting(e.CellValue2.ToString(), out v2))
                {
                    e.SortResult = v1.CompareTo(v2);
                    e.Handled = true;
                }
            }
            else if (e.Column.Index == 2 || e.Column.Index == 3)
            {
                DateTime v1, v2;
                if (DateTime.TryParse(e.CellValue1.ToString(), out v1) && DateTime.TryParse(e.CellValue2.ToString(), out v2))
                {
                    e.SortResult = v1.CompareTo(v2);
                    e.Handled = true;
                }
            }
        }
        //--------------------------------------------------------------------------------------
        void exportButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();

            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {

                // A single selected recipe gets a save dialog and is exported as a copy; several
                // get a folder dialog.
                if (recipesDGV.SelectedRows.Count == 1)
                {
                    Recipe2 rt = ((Recipe2)recipesDGV.SelectedRows[0].Cells[0].Tag);

                    using (SaveFileDialog dlg = new SaveFileDialog())
                    {
                        string filter = "";
                        filter += "Ice Cream Calculator Pro Recipe (*.rcp;*.txt)|*.rcp;*.txt";
                        dlg.Filter = filter;
                        dlg.DefaultExt = "txt";
                        dlg.FileName = rt.Name + ".txt";

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // A copy is exported, so the recipe in the database is not changed.
                            // The copy takes its name from the chosen file (saving as
                            // Chocolate.txt names it Chocolate), its Filename is the chosen path,
                            // and its ID is -1.
                            Recipe2 rc = new Recipe2(rt); rc.Name = Path.GetFileNameWithoutExtension(dlg.FileName); rc.Filename = dlg.FileName; rc.SQLITEID = -1;
                            rc.Save(dlg.FileName);
                        }
                    }
                }
                else
                {
                    using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                    {
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            string folder = dlg.SelectedPath;
                            foreach (DataGridViewRow row in recipesDGV.SelectedRows)
                            {
                                Recipe2 rc = (Recipe2)row.Cells[0].Tag;
                                // Each recipe is written under its own name in the chosen folder.
                                // Two selected recipes with the same name target the same path, so
                                // the later one overwrites the earlier file.
                                rc.Save(folder + "\\" + rc.Name + ".txt");
                            }

                            MessageBox.Show(recipesDGV.SelectedRows.Count.ToString() + " Recipes exported to " + folder);
                        }
                    }
                }
            }
        }

        //--------------------------------------------------------------------------------------
        void duplicateButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {
                List<DataGridViewRow> sr = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in recipesDGV.SelectedRows)
                {
                    sr.Add(row);
                }
                // Rows are sorted by display index, so the name prompts come in on-screen order
                // rather than in selection order.
                sr.Sort((r1, r2) => r1.Index.CompareTo(r2.Index));

                foreach (DataGridViewRow row in sr)
                {
                    // Each duplicate is a new Recipe2 built from the original with its ID reset to
                    // -1, so InsertRecipe creates a new database row instead of changing the
                    // source.
                    Recipe2 rc = new Recipe2((Recipe2)row.Cells[0].Tag);
                    rc.SQLITEID = -1;
                    string newname = rc.Name;

                    // Cancelling a prompt stops the remaining duplicates, but copies already
                    // inserted stay. A blank name only skips the current row.
                    if (!InputStringForm.Apply(LocalizedLabels.Name, ref newname, false))
                        break;
                    newname = newname.Trim();
                    if (newname != "")
                    {
                        rc.Name = newname;
                        rc.ChangedDate = DateTime.Now;
                        rc.SQLITEID = SqliteDatabase.InsertRecipe(rc);
                        this.recipelistcopy.Add(rc);
                    }
                }
                RefreshRecipeRows();
            }
        }
        //--------------------------------------------------------------------------------------
        void RenameRecipe()
        {
            // Renames the selected recipes one prompt at a time, in display order; Cancel or a
            // blank name stops the rest. Each change is saved at once, and only cells 0 and 3 are
            // patched, so the grid is not re-filtered or re-sorted until the next refresh.
            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {
                List<DataGridViewRow> sr = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in recipesDGV.SelectedRows)
                {
                    sr.Add(row);
                }
                sr.Sort((r1, r2) => r1.Index.CompareTo(r2.Index));

                foreach (DataGridViewRow row in sr)
                {
                    Recipe2 rc = (Recipe2)(row.Cells[0].Tag);
                    string newname = rc.Name;

                    if (!InputStringForm.Apply(LocalizedLabels.Name, ref newname, false))
                        break;
                    newname = newname.Trim();
                    if (newname == "")
                        break;

                    rc.Name = newname;
                    rc.ChangedDate = DateTime.Now;

                    SqliteDatabase.UpdateRecipe(rc);
                    row.Cells[0].Value = rc.Name;
                    row.Cells[3].Value = rc.ChangedDate.ToShortDateString() + " " + rc.ChangedDate.ToShortTimeString();
                }
                recipesDGV.Refresh();
            }
        }

        void RecipeDBForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing F2 in the grid starts renaming, the same as the rename button.
            if (e.KeyCode == Keys.F2)
            {
                this.RenameRecipe();
            }
        }
        //--------------------------------------------------------------------------------------
        int RecipeExists(string filename)
        {
            // Linear search by Filename: it returns the database ID of the first match, or -1 when
            // nothing matches.
            foreach (Recipe2 rc in this.recipelistcopy)
            {
                if (rc.Filename == filename)
                    return rc.SQLITEID; 
            }
            return -1;
        }
        //--------------------------------------------------------------------------------------
        void findInRCPXButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {
                var form = ICEAPI.ShowInfoMessage(LocalizedLabels.Searching + "...");
                List<KeyValuePair<string, string>> foundRecipes = new List<KeyValuePair<string, string>>();
                // Loads all compound recipe collections and checks which of them contain each
                // selected recipe, matching by database ID rather than by name.
                var recList = SqliteDatabase.LoadCompoundRecipes();
                foreach (RecipeCollection rp in recList)
                {
                    foreach (DataGridViewRow row in recipesDGV.SelectedRows)
                    {
                        Recipe2 srecipe = (Recipe2)row.Cells[0].Tag;

                        foreach (Recipe2 rc in rp.recipes)
                        {
                            if (srecipe.SQLITEID == rc.SQLITEID) //found in RCPX
                            {
                                foundRecipes.Add(new KeyValuePair<string, string>(srecipe.Name, rp.Name));
                                // A recipe that appears several times in one collection is
                                // reported once for that collection; each collection it appears in
                                // gives its own pair.
                                break;
                            }
                        }
                    }
                }
                form.Dispose();

                if (foundRecipes.Count <= 0)
                {
                    MessageBox.Show(LocalizedLabels.NotFound);
                }
                else
                {
                    // Pairs are sorted by recipe name. List.Sort is not stable, so pairs with
                    // equal names have no guaranteed order.
                    foundRecipes.Sort((kv1, kv2) => kv1.Key.CompareTo(kv2.Key));
                    RCPXFilterInfoForm.Apply(foundRecipes, LocalizedLabels.Info, LocalizedLabels.Recipe, LocalizedLabels.RCPX);
                }
            }
        }
        //--------------------------------------------------------------------------------------
        void addTagButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {
                //sort to draw in correct order
                List<DataGridViewRow> sr = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in recipesDGV.SelectedRows)
                {
                    sr.Add(row);
                }
                sr.Sort((r1, r2) => r1.Index.CompareTo(r2.Index));

                // The dialog is prefilled with the tags of the topmost selected row. Whatever it
                // returns replaces the tags of every selected recipe rather than being merged with
                // them.
                string infostr = ((Recipe2)sr[0].Cells[0].Tag).Tags;

                if (HashTagForm.Apply(ref infostr, null))
                {
                    foreach (DataGridViewRow row in sr)
                    {
                        Recipe2 rc = (Recipe2)(row.Cells[0].Tag);
                        rc.Tags = infostr;
                        rc.ChangedDate = DateTime.Now;
                        SqliteDatabase.UpdateRecipe(rc);
                        // The tag cell uses the same spaced separators as RefreshRecipeRows.
                        row.Cells[5].Value = infostr.Replace(Characters.Semicolon, Characters.SemicolonWithSpace);
                        row.Cells[3].Value = rc.ChangedDate.ToShortDateString() + " " + rc.ChangedDate.ToShortTimeString();
                    }
                }
            }
        }
        //--------------------------------------------------------------------------------------
        void editRatingButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {
                //sort to draw in correct order
                List<DataGridViewRow> sr = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in recipesDGV.SelectedRows)
                {
                    sr.Add(row);
                }
                sr.Sort((r1, r2) => r1.Index.CompareTo(r2.Index));

                // The topmost row's recipe is passed to RatingForm. When the form returns true,
                // that recipe's five rating values are copied onto every selected recipe,
                // including itself, and each recipe is saved with a new ChangedDate.
                Recipe2 sourcerecipe = (Recipe2)sr[0].Cells[0].Tag;


                if (RatingForm.Apply(sourcerecipe))
                {
                    foreach (DataGridViewRow row in sr)
                    {
                        Recipe2 rc = (Recipe2)(row.Cells[0].Tag);
                        rc.RateBody = sourcerecipe.RateBody;
                        rc.RateColor = sourcerecipe.RateColor;
                        rc.RateOverall = sourcerecipe.RateOverall;
                        rc.RateTaste = sourcerecipe.RateTaste;
                        rc.RateTexture = sourcerecipe.RateTexture;
                        rc.ChangedDate = DateTime.Now;

                        SqliteDatabase.UpdateRecipe(rc);
                        // Only the overall rating has a grid column.
                        row.Cells[6].Value = rc.RateOverall;
                        row.Cells[3].Value = rc.ChangedDate.ToShortDateString() + " " + rc.ChangedDate.ToShortTimeString();
                    }
                }
            }
        }
        //--------------------------------------------------------------------------------------
        void editInfoButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {
                //sort to draw in correct order
                List<DataGridViewRow> sr = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in recipesDGV.SelectedRows)
                {
                    sr.Add(row);
                }
                sr.Sort((r1, r2) => r1.Index.CompareTo(r2.Index));

                // The topmost row's info text is the default, and the entered text replaces the
                // info of all selected recipes.
                string infostr = ((Recipe2)sr[0].Cells[0].Tag).Info;

                if (InputStringForm.Apply(LocalizedLabels.Info, ref infostr, false))
                {
                    foreach (DataGridViewRow row in sr)
                    {
                        Recipe2 rc = (Recipe2)(row.Cells[0].Tag);
                        rc.Info = infostr;
                        rc.ChangedDate = DateTime.Now;
                        SqliteDatabase.UpdateRecipe(rc);
                        row.Cells[4].Value = infostr;
                        row.Cells[3].Value = rc.ChangedDate.ToShortDateString() + " " + rc.ChangedDate.ToShortTimeString();
                    }
                }
            }
        }
        //--------------------------------------------------------------------------------------
        void addLocalButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                string filter = "";
                filter += "Ice Cream Calculator Pro Recipe (*.rcp;*.txt)|*.rcp;*.txt";
                dlg.Filter = filter;
                dlg.DefaultExt = "txt";
                // Several files can be chosen, but only names ending in .txt are loaded. Files
                // ending in .rcp pass the dialog filter but are skipped below and not counted.
                dlg.Multiselect = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    int countadd = 0;
                    int countexists = 0;
                    foreach (string fres in dlg.FileNames)
                    {
                        if (fres.ToUpperInvariant().EndsWith(".TXT"))
                        {
                            Recipe2 recipe = Recipe2.Load(fres, true);
                            // Uses the same existence rule as the folder import. A Filename match
                            // only takes over the stored ID; otherwise the recipe is added to the
                            // list and inserted.
                            int id = this.RecipeExists(recipe.Filename);
                            if (id >= 0)
                            {
                                countexists++;
                                recipe.SQLITEID = id; //override
                            }
                            else
                            {
                                this.recipelistcopy.Add(recipe);
                                recipe.SQLITEID = SqliteDatabase.InsertRecipe(recipe);
                                countadd++;
                            }
                        }
                    }
                    RefreshRecipeRows();
                    MessageBox.Show(countadd.ToString() + " Recipes added. " + countexists.ToString() + " Recipes already exist and were updated", LocalizedLabels.Info);
                }
            }
        }

        /// <summary>
        /// Tooltip text is passed through the translator each time it pops up, and the result is
        /// stored back as the control's tooltip. The handler is detached around SetToolTip so that
        /// it is not re-entered if setting the text raises another popup.
        /// </summary>
        void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            toolTip1.Popup -= toolTip1_Popup;
            toolTip1.SetToolTip(e.AssociatedControl, Translator.GetString(toolTip1.GetToolTip(e.AssociatedControl)));
            toolTip1.Popup += toolTip1_Popup;
        }

        void exportToLocalButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();

            if (recipesDGV.SelectedRows != null && recipesDGV.SelectedRows.Count > 0)
            {
                // The dictionary serves as a set of ingredient guids, so an ingredient shared by
                // several selected recipes is listed once.
                Dictionary<string, bool> ingredients = new Dictionary<string, bool>();
                foreach (DataGridViewRow row in this.recipesDGV.SelectedRows)
                {
                    Recipe2 sourcerecipe = (Recipe2)(row.Cells[0].Tag);
                    foreach (Ingredient2 ing in sourcerecipe.ingredients)
                    {
                        if (!ingredients.ContainsKey(ing.guid))
                        {
                            ingredients.Add(ing.guid, true);
                        }
                    }
                }

                StringBuilder sb = new StringBuilder();
                // Guids missing from Form1.IngredientsByGuid are skipped, and the names found are
                // shown one per line in a message box.
                foreach (string guid in ingredients.Keys)
                {
                    if (Form1.IngredientsByGuid.ContainsKey(guid))
                    {
                        sb.AppendLine(Form1.IngredientsByGuid[guid].Name);
                    }
                }
                MessageBox.Show(sb.ToString());
            }
        }

        /// <summary>
        /// Shared by showModifiedButton_Click, which toggles it, and RefreshRecipeRows, which
        /// overwrites it with its argument.
        /// </summary>
        bool modifiedfilter = false;

        private void tagFilterTB_TextChanged(object sender, EventArgs e)
        {
            RefreshRecipeRows();
        }

        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            // Handler for the ingredients filter box; like the other boxes, it re-filters on every
            // text change.
            RefreshRecipeRows();
        }

        private void renameButton_Click(object sender, EventArgs e)
        {
            buttonPanel2.Focus();
            // The button and the F2 key both go through RenameRecipe, so they behave the same way.
            this.RenameRecipe();
        }
    }
}
