/*
 * Shows the shared ingredient list Form1.database in a filterable grid and lets the user pick,
 * create, edit, delete, categorize, publish and compare ingredients. The constructor builds the
 * columns through Init and AddCol, which records each one in GridColumns for the GridViewDesigner.
 * Load fills the category combo from the database and a categories file. Every filter control's
 * change handler calls searchResults, which rebuilds all rows and stores each ingredient in its
 * row's Tag for the other handlers to read. Static Apply shows the form modally and returns copies
 * of the chosen rows, or null after handing recipes chosen through ButtonOpenRecipes_Click to the
 * caller's list.
 */
using Data;
using Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class IngredientDatabaseForm : Form
    {
        /// <summary>
        /// Win32 SendMessage, used only with WM_SETREDRAW so the grid stops painting while
        /// searchResults clears and refills it, and starts again afterwards.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        /// <summary>
        /// Windows message number for WM_SETREDRAW; wParam false suspends redrawing of the target
        /// window, and true resumes it.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        /// <summary>
        /// Ingredients gathered by ButtonOpen_Click, or by a double-click in adding mode, just
        /// before the dialog closes with OK; Apply returns copies of them made with
        /// Ingredient2.CreateFrom.
        /// </summary>
        private List<Ingredient2> SelectedIngredients = new List<Ingredient2>();

        /// <summary>
        /// Maps the category text shown in comboboxCategory back to the stored category name. Load
        /// and ButtonAddCategory_Click add entries; AddIngredient_Click and FormClosing read them.
        /// </summary>
        private Dictionary<string, string> TranslateCategories = new Dictionary<string, string>();

        /// <summary>
        /// Recipes chosen through ButtonOpenRecipes_Click; when this holds any and the form was not
        /// opened for adding, Apply appends them to the caller's list and returns null.
        /// </summary>
        public List<Recipe2> OpenRecipes = new List<Recipe2>();

        /// <summary>
        /// Name to preselect in the grid; searchResults overwrites it with the GetText3 value after
        /// its first match, so later searches do not select it again.
        /// </summary>
        string InitialName = StringTable.GetText3();

        /// <summary>
        /// When true, a double-click returns the clicked row as the selection instead of opening
        /// the editor, and the open-recipes button is hidden.
        /// </summary>
        bool addingonly = false;

        /// <summary>
        /// Category text that marks the remembered default; Load reads it from the settings file,
        /// and comboBoxType_SelectedIndexChanged compares it with the combo text to set
        /// checkBoxDefaultCategory.
        /// </summary>
        string defaultVerified = StringTable.GetText585();

        /// <summary>
        /// One GridCache per column added by AddCol, in column order; the same list instance is
        /// handed to the GridViewDesigner.
        /// </summary>
        List<GridCache> GridColumns = new List<GridCache>();
        /// <summary>
        /// Compare mode, toggled by buttonCompare_Click; while true, searchResults keeps only
        /// ingredients whose Compare flag is set.
        /// </summary>
        private bool requeryingInternet;
        private GridViewDesigner designer;

        public IngredientDatabaseForm(bool adding = false, string initialname = "")
        {
            InitializeComponent();
            // Translation runs right after InitializeComponent so it applies to the controls the
            // designer created.
            Translator.TranslateControl(this);

            InitialName = initialname;

            addingonly = adding;
            // Sets the non-public instance property of the grid named by GetText8 to true through
            // reflection, since it cannot be set from outside the class.
            dataGridView.GetType().GetProperty(StringTable.GetText8(), BindingFlags.NonPublic |
                                                 BindingFlags.Instance).SetValue(dataGridView, true, null);
            // Init runs before the GridViewDesigner is built, so the grid columns and their
            // GridColumns entries exist when the designer receives them.
            Init();
            designer = new GridViewDesigner(StringTable.GetText1194(), dataGridView, GridColumns);
            buttonOpenRecipes.Visible = !adding;
        }

        /// <summary>
        /// Three outcomes: OK with recipes chosen (and not adding) returns null after appending to
        /// OpenRecipes; any other OK returns copies of the selected ingredients; every other result
        /// returns an empty list. Callers must therefore tell null apart from an empty list.
        /// </summary>
        public static List<Ingredient2> Apply(bool adding = false, string initialname = "",
          List<Recipe2> OpenRecipes = null)
        {
            using (IngredientDatabaseForm frm = new IngredientDatabaseForm(adding, initialname))
            {
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    if (!adding && OpenRecipes != null && frm.OpenRecipes != null && frm.OpenRecipes.Count > 0)
                    {
                        OpenRecipes.AddRange(frm.OpenRecipes);
                        return null;
                    }
                    List<Ingredient2> ings = new List<Ingredient2>();
                    foreach (var i in frm.SelectedIngredients)
                    {
                        ings.Add(Ingredient2.CreateFrom(i)); 
                    }
                    return ings;
                }
                else
                {
                    return new List<Ingredient2>();
                }
            }
        }

        /// <summary>
        /// Uses the dictionary keys as a set, so a category that appears in many ingredients, or
        /// again in the file, is listed once; the result is sorted.
        /// </summary>
        private List<string> GetCategories()
        {
            Dictionary<string, bool> cats = new Dictionary<string, bool>();
            foreach (Ingredient2 item in Form1.database)
            {
                // When ingredient translation is on, standard entries (DBID zero or above)
                // contribute their untranslated category, so the list holds stored names that Load
                // can translate for display.
                if (Form1.TranslateIngredients && item.DBID >= 0)
                {
                    cats[item.CategoryUntranslated] = true;
                }
                else
                {
                    cats[item.Category] = true;
                }
            }
            // Adds every line of the categories file that FormClosing writes, so categories with
            // no ingredients still survive between sessions.
            if (File.Exists(ICEAPI.CategoriesFileName()))
            {
                foreach (string line in File.ReadAllLines(ICEAPI.CategoriesFileName()))
                {
                    cats[line] = true;
                }
            }
            List<string> ret = new List<string>();
            foreach (var cat in cats)
            {
                ret.Add(cat.Key);
            }
            ret.Sort();
            return ret;
        }

        /// <summary>
        /// Returns the string unchanged when ingredient translation is off, so callers can use one
        /// path for both modes.
        /// </summary>
        private string Translate(string str)
        {
            if (Form1.TranslateIngredients)
            {
                return Translator.GetString(str);
            }
            else
            {
                return str;
            }
        }

        private void IngForm_Load(object sender, EventArgs e)
        {
            // The settings value replaces the GetText585 fallback when the key is present.
            defaultVerified = StringTable.GetText585();
            using (IniFile settings = new IniFile(ICEAPI.SettingsFileName()))
            {
                defaultVerified = settings.ReadString(StringTable.GetText39(), StringTable.GetText1436(), StringTable.GetText585());
            }

            // The two fixed entries always take indexes 0 and 1; index 0 is treated as no category
            // filter by searchResults and cannot be deleted.
            comboboxCategory.Items.Add(Translate(StringTable.GetText585()));
            comboboxCategory.Items.Add(Translate(StringTable.GetText586()));
            TranslateCategories[Translate(StringTable.GetText585())] = StringTable.GetText585();
            TranslateCategories[Translate(StringTable.GetText586())] = StringTable.GetText586();
            foreach (var c in GetCategories())
            {
                // Skips blank categories and the two fixed ones already added, so they are not
                // listed twice.
                if (c.Trim() == StringTable.GetText3() || c == StringTable.GetText585() || c == StringTable.GetText586())
                {
                    continue;
                }
                TranslateCategories[Translate(c)] = c;
                comboboxCategory.Items.Add(Translate(c));
            }
            // Setting SelectedIndex raises comboBoxType_SelectedIndexChanged, which runs the first
            // searchResults; the default category, when found, causes a second change and search.
            comboboxCategory.SelectedIndex = 0;
            int index = comboboxCategory.Items.IndexOf(Translate(defaultVerified));
            if (index >= 0)
            {
                comboboxCategory.SelectedIndex = index;
            }
            // Left-docked toolbar buttons are sized to their text, with a floor of 49 pixels; for
            // example, a caption measuring 60 pixels gives 60 + 36 = 96.
            foreach (Control c in panelMain.Controls)
            {
                if (c is Button)
                {
                    Button b = c as Button;
                    if (b.Dock == DockStyle.Left)
                    {
                        Size si = TextRenderer.MeasureText(b.Text, b.Font);
                        b.Width = Math.Max(49, si.Width + 36);
                    }
                }
            }
        }

        /// <summary>
        /// Clears both the grid columns and GridColumns first, so running it again gives exactly
        /// this set. searchResults addresses cells by these names, so a renamed column must be
        /// renamed there too.
        /// </summary>
        private void Init()
        {
            GridColumns.Clear();
            DataGridView griddy = dataGridView;
            griddy.Columns.Clear();
            AddCol(griddy, StringTable.GetText178(), true, 200);
            AddCol(griddy, StringTable.GetText179(), false, 150);
            AddCol(griddy, StringTable.GetText182(), true, 150);
            AddCol(griddy, StringTable.GetText180(), false);
            AddCol(griddy, StringTable.GetText181(), false, 200);

            AddCol(griddy, StringTable.GetText195(), false);
            AddCol(griddy, StringTable.GetText196(), false);
            AddCol(griddy, StringTable.GetText197(), false);
            AddCol(griddy, StringTable.GetText158(), true);
            AddCol(griddy, StringTable.GetText185(), true);
            AddCol(griddy, StringTable.GetText198(), false);
            AddCol(griddy, StringTable.GetText199(), false);
            AddCol(griddy, StringTable.GetText183(), false);
            AddCol(griddy, StringTable.GetText184(), false);
            AddCol(griddy, StringTable.GetText200(), false);
            AddCol(griddy, StringTable.GetText201(), false);
            AddCol(griddy, StringTable.GetText202(), false);
            AddCol(griddy, StringTable.GetText192(), true);
            AddCol(griddy, StringTable.GetText193(), true);
            AddCol(griddy, StringTable.GetText203(), false);
            AddCol(griddy, StringTable.GetText204(), false);
            AddCol(griddy, StringTable.GetText186(), true);
            AddCol(griddy, StringTable.GetText206(), false);
            AddCol(griddy, StringTable.GetText207(), false);
            AddCol(griddy, StringTable.GetText208(), false);
            AddCol(griddy, StringTable.GetText209(), false);
            AddCol(griddy, StringTable.GetText205(), false);
            AddCol(griddy, StringTable.GetText275(), false);
            AddCol(griddy, StringTable.GetText165(), true);
            AddCol(griddy, StringTable.GetText172(), true);
            AddCol(griddy, StringTable.GetText210(), false);
            AddCol(griddy, StringTable.GetText211(), false);
            AddCol(griddy, StringTable.GetText212(), false);
            AddCol(griddy, StringTable.GetText213(), false);
            AddCol(griddy, StringTable.GetText191(), true);
            AddCol(griddy, StringTable.GetText187(), true);
            AddCol(griddy, StringTable.GetText188(), false);
            AddCol(griddy, StringTable.GetText214(), false);
            AddCol(griddy, StringTable.GetText123(), true);
            AddCol(griddy, StringTable.GetText189(), true);
            AddCol(griddy, StringTable.GetText190(), true);
            AddCol(griddy, StringTable.GetText34(), true);
            AddCol(griddy, StringTable.GetText35(), true);
            AddCol(griddy, StringTable.GetText194(), true);
            AddCol(griddy, StringTable.GetText215(), false);
            AddCol(griddy, StringTable.GetText216(), false);
        }

        private void AddCol(DataGridView dgv, string name, bool shown, int width=-1)
        {
            // The index is taken from ColumnCount before the add, which is the index the new
            // column receives.
            GridColumns.Add(new GridCache(name, dgv.ColumnCount, shown, width, false));
            // The column Name is the untranslated key used for cell lookup; only the header text
            // is translated.
            int idx = dgv.Columns.Add(name, Translator.GetString(name));
            // A positive width fixes the column at that size; otherwise the column sizes itself to
            // its header.
            if (width > 0)
            {
                dgv.Columns[idx].Width = width;
                dgv.Columns[idx].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            else
            {
                dgv.Columns[idx].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            }
            dgv.Columns[idx].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[idx].ReadOnly = true;
            dgv.Columns[idx].Visible = shown;
        }

        /// <summary>
        /// With a row selected, the new ingredient starts as a copy of it, with a fresh guid, a
        /// prefixed name and DBID -1, so it counts as a custom entry. Nothing is stored unless the
        /// editor is accepted.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            Ingredient2 ingredient = new Ingredient2();
            if (dataGridView.SelectedRows.Count > 0)
            {
                ingredient = new Ingredient2(dataGridView.SelectedRows[0].Tag as Ingredient2);
                ingredient.guid = Guid.NewGuid().ToString();
                ingredient.Name = StringTable.GetText592() + ingredient.Name;
                ingredient.DBID = -1;
            }

            if (IngredientDataForm.Apply(ingredient, false))
            {
                // Weight is reset to 0 before the ingredient is added to the database, and
                // searchResults then selects the new row.
                ingredient.Weight = 0;
                ICEAPI.AddIngredient(ingredient);
                searchResults(ingredient);
            }
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count <= 0)
            {
                return;
            }

            // Refuses the whole deletion if any selected row is a standard ingredient (DBID zero
            // or above), so no partial delete happens.
            foreach (var row in dataGridView.SelectedRows)
            {
                if ((row as DataGridViewRow).Tag is Ingredient2 ingredientEx && ingredientEx.DBID >= 0)
                {
                    MessageBox.Show(LocalizedLabels.YouCanNotDeleteStandardIngredients);
                    return;
                }
            }

            // Items are collected first and then removed from the database, so the loop that
            // removes them does not run over the grid's selection.
            List<Ingredient2> delitems = new List<Ingredient2>();
            foreach (DataGridViewRow row in dataGridView.SelectedRows)
            {
                delitems.Add(row.Tag as Ingredient2);
            }
            foreach (var item in delitems)
            {
                ICEAPI.RemoveIngredient(item);
            }

            // Keeps the row index of the first selected cell and selects it again after removal,
            // stepped back when it runs past the end. For example, deleting the last of 10 rows
            // (index 9) leaves 9 rows, so index 8 is selected.
            int prevIdx = dataGridView.SelectedCells[0].RowIndex;
            foreach (DataGridViewRow row in dataGridView.SelectedRows)
            {
                dataGridView.Rows.RemoveAt(row.Index);
            }
            if (prevIdx >= dataGridView.Rows.Count)
            {
                prevIdx--;
            }
            if (prevIdx >= 0)
            {
                dataGridView.ClearSelection();
                if (prevIdx >= dataGridView.Rows.Count)
                {
                    prevIdx = dataGridView.Rows.Count - 1;
                }
                if (prevIdx >= 0)
                {
                    dataGridView.Rows[prevIdx].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Bound to the OK button, whose DialogResult closes the dialog after this handler runs; it
        /// gathers the selected rows for Apply to return.
        /// </summary>
        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView.SelectedRows)
            {
                SelectedIngredients.Add(row.Tag as Ingredient2);
            }
        }

        private void buttonModify_Click(object sender, EventArgs e)
        {
            modifyIngredient();
        }

        /// <summary>
        /// Edits the first selected ingredient in place through IngredientDataForm; when the edit
        /// is accepted, searchResults redraws the rows and reselects that ingredient.
        /// </summary>
        private void modifyIngredient()
        {
            if (dataGridView.SelectedRows.Count <= 0)
            {
                return;
            }

            Ingredient2 ingredient = (dataGridView.SelectedRows[0].Tag as Ingredient2);
            if (IngredientDataForm.Apply(ingredient, false))
            {
                searchResults(ingredient);
            }
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete-category button is enabled only above index 0, so the first fixed entry
            // can never be removed.
            buttonDeleteCategory.Enabled = (comboboxCategory.SelectedIndex > 0);
            // Changing Checked here raises checkBoxDefaultCategory_CheckedChanged, which writes
            // the setting again, but only when the value actually changes.
            checkBoxDefaultCategory.Checked = defaultVerified == comboboxCategory.Text;
            searchResults();
        }

        /// <summary>
        /// Rebuilds every row from Form1.database, applying each filter in turn, and selects modIng
        /// (matched by reference) or, when modIng is null, the first row named InitialName. The
        /// text filters are case-insensitive substring matches after trimming, and a filter is
        /// skipped when its text equals the GetText3 value.
        /// </summary>
        private void searchResults(Ingredient2 modIng = null)
        {
            DataGridViewCellStyle dataGridViewCellStyleUser = new DataGridViewCellStyle();
            dataGridViewCellStyleUser.Font = new Font(StringTable.GetText756(), 8.25F, FontStyle.Bold);
            dataGridViewCellStyleUser.ForeColor = System.Drawing.Color.DarkGreen;

            DataGridViewCellStyle dataGridViewCellStyleVer = new DataGridViewCellStyle();
            dataGridViewCellStyleVer.Font = new Font(StringTable.GetText756(), 8.25F, FontStyle.Bold);
            dataGridViewCellStyleVer.ForeColor = Color.Indigo;

            string srchstr = textBoxIngredient.Text.ToUpperInvariant().Trim();
            string allergy = textBoxCategory.Text.ToUpperInvariant().Trim();
            string category = textBoxNegative.Text.ToUpperInvariant().Trim();

            SendMessage(dataGridView.Handle, WM_SETREDRAW, false, 0); // lock griddy
            dataGridView.Rows.Clear();
            int highIndex = -1;
            foreach (Ingredient2 value in Form1.database)
            {
                // In compare mode only ingredients flagged by buttonCompare_Click pass, before any
                // other filter.
                if (requeryingInternet && !value.Compare)
                {
                    continue;
                }
                bool iscustom = value.DBID < 0;

                if (value.DBID >= 0 && value.UserName == StringTable.GetText3() &&
                    !checkboxIncludeCommonIngredients.Checked)
                {
                    continue;
                }
                if (iscustom && !checkboxIncludeMyCustomIngredients.Checked)
                {
                    continue;
                }
                // Standard entries owned by another user are always hidden, whatever the
                // checkboxes say.
                if (value.DBID >= 0 && value.UserName != StringTable.GetText3() && value.UserName != Form1.UserName)
                {
                    continue;
                }
                // Compares against the displayed combo text; index 0 disables the category filter.
                if (comboboxCategory.SelectedIndex != 0 &&
                    value.Category != comboboxCategory.Text)
                {
                    continue;
                }

                string tmp = value.Name.ToUpperInvariant().Trim();
                // The textBoxCategory text must occur in the ingredient's IngredientsStrings, and
                // the textBoxNegative text (next check) must occur in its AllergyStrings.
                if (allergy != StringTable.GetText3() &&
                    !value.IngredientsStrings().ToUpperInvariant().Contains(allergy))
                {
                    continue;
                }
                if (category != StringTable.GetText3() &&
                    !value.AllergyStrings().ToUpperInvariant().Contains(category))
                {
                    continue;
                }
                if (srchstr != StringTable.GetText3() && !tmp.Contains(srchstr))
                {
                    continue;
                }
                int index = dataGridView.Rows.Add();
                var row = dataGridView.Rows[index];
                // The row Tag holds the ingredient object itself; every other handler reads the
                // row's ingredient from here.
                row.Tag = value;
                row.Cells[StringTable.GetText178()].Value = value.Name;
                // Names of standard entries are drawn in indigo, or in dark green when they also
                // carry a user name other than the GetText3 value; custom entries keep the default
                // style.
                if (value.DBID >= 0)
                {
                    row.Cells[StringTable.GetText178()].Style = dataGridViewCellStyleVer;
                }
                if (value.UserName != StringTable.GetText3() && value.DBID >= 0)
                {
                    row.Cells[StringTable.GetText178()].Style = dataGridViewCellStyleUser;
                }
                row.Cells[StringTable.GetText179()].Value = value.UserName;
                row.Cells[StringTable.GetText180()].Value = value.DBID.ToString();
                row.Cells[StringTable.GetText181()].Value = value.guid;
                row.Cells[StringTable.GetText182()].Value = value.Category;
                row.Cells[StringTable.GetText183()].Value = FormatValue(value.MilkFat);
                row.Cells[StringTable.GetText184()].Value = FormatValue(value.CacaoFat);
                row.Cells[StringTable.GetText185()].Value = FormatValue(value.TotalFat);
                row.Cells[StringTable.GetText172()].Value = FormatValue(value.Protein);
                row.Cells[StringTable.GetText186()].Value = FormatValue(value.TotalSugars);
                row.Cells[StringTable.GetText165()].Value = FormatValue(value.Lactose);
                row.Cells[StringTable.GetText123()].Value = FormatValue(value.MSNF);
                row.Cells[StringTable.GetText187()].Value = FormatValue(value.OtherSolids);
                row.Cells[StringTable.GetText188()].Value = FormatValue(value.CacaoSolids);
                row.Cells[StringTable.GetText189()].Value = FormatValue(value.Stabilizers);
                row.Cells[StringTable.GetText190()].Value = FormatValue(value.Emulsifiers);
                row.Cells[StringTable.GetText191()].Value = FormatValue(value.TotalSolids);
                row.Cells[StringTable.GetText158()].Value = FormatValue(value.Water);
                row.Cells[StringTable.GetText192()].Value = FormatValue(value.Salt);
                row.Cells[StringTable.GetText193()].Value = FormatValue(value.Alcohol);
                row.Cells[StringTable.GetText194()].Value = FormatValue(value.HF);
                row.Cells[StringTable.GetText34()].Value = FormatValue(value.PAC);
                row.Cells[StringTable.GetText35()].Value = FormatValue(value.POD);
                row.Cells[StringTable.GetText195()].Value = value.Verified;
                row.Cells[StringTable.GetText196()].Value = value.LastModified.ToShortDateString();
                row.Cells[StringTable.GetText197()].Value = FormatValue(value.Energy);
                row.Cells[StringTable.GetText158()].Value = FormatValue(value.Water);
                row.Cells[StringTable.GetText198()].Value = FormatValue(value.SaturatedFat);
                row.Cells[StringTable.GetText199()].Value = FormatValue(value.TransFat);
                row.Cells[StringTable.GetText200()].Value = FormatValue(value.OtherFat);
                row.Cells[StringTable.GetText201()].Value = FormatValue(value.Cholesterol);
                row.Cells[StringTable.GetText202()].Value = FormatValue(value.Sodium);
                row.Cells[StringTable.GetText203()].Value = FormatValue(value.Carbohydrates);
                row.Cells[StringTable.GetText204()].Value = FormatValue(value.Fiber);
                row.Cells[StringTable.GetText205()].Value = FormatValue(value.AddedSugars);
                row.Cells[StringTable.GetText206()].Value = FormatValue(value.TotSugarLabel);
                row.Cells[StringTable.GetText207()].Value = FormatValue(value.Polyols);
                row.Cells[StringTable.GetText208()].Value = value.GramPermL.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                row.Cells[StringTable.GetText209()].Value = value.Density.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                row.Cells[StringTable.GetText172()].Value = FormatValue(value.Protein);
                row.Cells[StringTable.GetText210()].Value = FormatValue(value.VitaminD);
                row.Cells[StringTable.GetText211()].Value = FormatValue(value.Calcium);
                row.Cells[StringTable.GetText212()].Value = FormatValue(value.Iron);
                row.Cells[StringTable.GetText213()].Value = FormatValue(value.Potassium);
                row.Cells[StringTable.GetText214()].Value = FormatValue(value.TSNF);
                row.Cells[StringTable.GetText215()].Value = FormatValue(value.CostPerKg);
                row.Cells[StringTable.GetText216()].Value = value.IngredientAmountStr;

                if (value == modIng)
                {
                    highIndex = index;
                }
                if (modIng == null && value.Name == InitialName)
                {
                    highIndex = index;
                    InitialName = StringTable.GetText3();
                }
            }
            // Drawing is turned back on before Refresh, so the grid paints once with all rows in
            // place.
            SendMessage(dataGridView.Handle, WM_SETREDRAW, true, 0); // unlock griddy
            dataGridView.Refresh();

            if (highIndex >= 0)
            {
                dataGridView.ClearSelection();
                dataGridView.Rows[highIndex].Selected = true;
                DataGridView_FixCurrentIndex(dataGridView, highIndex);
            }

            // The count shows the rows left after filtering, not the size of the database.
            labelCount.Text = dataGridView.Rows.Count.ToString();
        }

        /// <summary>
        /// Scrolls only when the row lies outside the visible range. For example, with the first
        /// visible row at 10, 5 rows shown and index 17, the first visible row becomes 17 - 5 + 1 =
        /// 13, so row 17 appears at the bottom.
        /// </summary>
        private static void DataGridView_FixCurrentIndex(DataGridView dgv, int index)
        {
            if (index >= 0 && index < dgv.RowCount)
            {
                int DisplayedRowCount = dgv.DisplayedRowCount(false);
                int FirstDisplayedRow = dgv.FirstDisplayedScrollingRowIndex;

                if (index < FirstDisplayedRow)
                {
                    dgv.FirstDisplayedScrollingRowIndex = index;
                }
                else if (index >= (FirstDisplayedRow + DisplayedRowCount))
                {
                    dgv.FirstDisplayedScrollingRowIndex = index - DisplayedRowCount + 1;
                }
            }
        }

        private string FormatValue(IngredientItem2 it)
        {
            return it.ValStr;
        }

        private void ButtonAddCategory_Click(object sender, EventArgs e)
        {
            string newCategory = StringTable.GetText3();
            // Asks again after a name that already exists (compared case-insensitively with the
            // displayed items) and stops when the dialog is cancelled.
            while (InputStringForm.Apply(LocalizedLabels.Name, ref newCategory, false))
            {
                bool exists = false;
                for (int i = 0; i < comboboxCategory.Items.Count; i++)
                {
                    string str = comboboxCategory.Items[i].ToString();
                    if (newCategory.ToUpperInvariant() == str.ToUpperInvariant())
                    {
                        exists = true;
                        MessageBox.Show(LocalizedLabels.CategoryAlreadyExists);
                        break;
                    }
                }
                if (!exists)
                {
                    // New categories map to themselves, so FormClosing saves them under the name
                    // typed.
                    TranslateCategories[newCategory] = newCategory;
                    int ct = comboboxCategory.Items.Add(newCategory);
                    // Selecting the new category raises comboBoxType_SelectedIndexChanged and
                    // searches with it.
                    comboboxCategory.SelectedIndex = ct;
                    return;
                }
            }
        }

        private void ButtonAddCat2_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count <= 0)
            {
                return; // nothing selected
            }

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.ShowCheckMargin = false;
            menu.ShowImageMargin = false;
            // Lists every combo entry from index 1 on, leaving out the first fixed entry; the menu
            // opens upward from the button.
            for (int i = 1; i < comboboxCategory.Items.Count; i++)
            {
                menu.Items.Add(new ToolStripMenuItem(
                    comboboxCategory.Items[i].ToString(),
                    null, new EventHandler(onSetCategory2)));
            }
            menu.Show(buttonAddCat2, new Point(), ToolStripDropDownDirection.AboveRight);
        }

        private void onSetCategory2(object sender, EventArgs e)
        {
            // The menu item's displayed text is assigned as-is; standard entries among the
            // selected rows keep their category.
            string newcat = (sender as ToolStripMenuItem).Text;
            foreach (DataGridViewRow row in dataGridView.SelectedRows)
            {
                Ingredient2 value = row.Tag as Ingredient2;
                if (value.DBID < 0)
                {
                    // only allow modifyng custom databases
                    value.Category = newcat;
                }
            }
            searchResults();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
        }

        private void buttonDeleteCategory_Click(object sender, EventArgs e)
        {
            // The category may be removed only while the grid, as currently filtered, shows no
            // rows.
            if (dataGridView.Rows.Count > 0)
            {
                MessageBox.Show(LocalizedLabels.YouMustDeleteAllIngredientsBeforeDeletingCategory);
                return;
            }
            // The confirmation defaults to the second button, so pressing Enter does not delete.
            DialogResult res = MessageBox.Show(LocalizedLabels.DeleteCategory + StringTable.GetText1437() + comboboxCategory.Text + StringTable.GetText1438(), LocalizedLabels.Delete,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2);
            if (res == DialogResult.No)
            {
                return;
            }
            int index = comboboxCategory.SelectedIndex;
            comboboxCategory.Items.RemoveAt(comboboxCategory.SelectedIndex);
            // The button is enabled only above index 0, so the previous index is at least 0; for
            // example, deleting index 1 selects index 0.
            comboboxCategory.SelectedIndex = (index - 1);
        }

        private void buttonClearName_Click(object sender, EventArgs e)
        {
            // Setting Text raises textBoxIngredient_TextChanged, which reruns the search.
            textBoxIngredient.Text = StringTable.GetText3();
        }

        private void textBoxIngredient_TextChanged(object sender, EventArgs e)
        {
            searchResults();
        }

        private void IngredientDatabaseForm_Shown(object sender, EventArgs e)
        {
            textBoxIngredient.SelectAll();
            textBoxIngredient.Focus();
        }

        private void DataGridView1_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e)
        {
            // A negative row index means a header was double-clicked, so nothing happens.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (addingonly)
            {
                SelectedIngredients.Add(dataGridView.Rows[e.RowIndex].Tag as Ingredient2);
                // Setting DialogResult closes the modal form; Apply then returns this row's
                // ingredient.
                DialogResult = DialogResult.OK;
            }
            else
            {
                modifyIngredient();
            }
        }

        private void BtnUSDA_Click(object sender, EventArgs e)
        {
            // An ingredient from USDAForm is added only after IngredientDataForm accepts it.
            Ingredient2 sel = USDAForm.Apply(StringTable.GetText3());
            if (sel != null)
            {
                if (IngredientDataForm.Apply(sel, false))
                {
                    // At index 0 the ingredient keeps its own category, which is added to the
                    // combo if not listed yet; otherwise the selected category replaces it.
                    if (comboboxCategory.SelectedIndex <= 0)
                    {
                        if (comboboxCategory.Items.IndexOf(sel.Category) < 0)
                        {
                            comboboxCategory.Items.Add(sel.Category);
                        }
                    }
                    else
                    {
                        sel.Category = comboboxCategory.Text;
                    }
                    ICEAPI.AddIngredient(sel);
                    searchResults(sel);
                }
            }
        }

        private void AddIngredient_Click(object sender, EventArgs e)
        {
            string newname = StringTable.GetText1441();
            Ingredient2 value = new Ingredient2();
            value.Name = newname;
            // The shown category text is mapped back to its stored name through
            // TranslateCategories before it is assigned to the new ingredient.
            if (comboboxCategory.SelectedIndex != 0)
            {
                value.Category = TranslateCategories[comboboxCategory.Text];
            }
            if (IngredientDataForm.Apply(value, false))
            {
                value.Weight = 0;
                ICEAPI.AddIngredient(value);
                searchResults(value);
            }
        }

        private void ButtonAddNutrients_Click(object sender, EventArgs e)
        {
            // Same flow as BtnUSDA_Click, starting from an ingredient built in NutrientForm.
            Ingredient2 value = NutrientForm.Apply(new Ingredient2());
            if (value != null)
            {
                if (IngredientDataForm.Apply(value, false))
                {
                    if (comboboxCategory.SelectedIndex <= 0)
                    {
                        if (comboboxCategory.Items.IndexOf(value.Category) < 0)
                        {
                            comboboxCategory.Items.Add(value.Category);
                        }
                    }
                    else
                    {
                        value.Category = comboboxCategory.Text;
                    }
                    ICEAPI.AddIngredient(value);
                    searchResults(value);
                }
            }
        }

        private void IngredientDatabaseForm_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            // Writes every combo entry, one per line and mapped back to its stored name where
            // known, including the fixed ones that Load skips when reading the file back, so they
            // are not listed twice.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < comboboxCategory.Items.Count; ++i)
            {
                string s = comboboxCategory.Items[i].ToString();
                if (TranslateCategories.ContainsKey(s))
                {
                    s = TranslateCategories[s];
                }
                sb.AppendLine(s);
            }
            File.WriteAllText(ICEAPI.CategoriesFileName(), sb.ToString());
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count <= 0)
            {
                return;
            }
            // Nothing is published while the user name is blank.
            if (Form1.UserName.Trim() == StringTable.GetText3())
            {
                MessageBox.Show(LocalizedLabels.PleaseEnterAuthorName);
                return;
            }
            Ingredient2 ingredient = dataGridView.SelectedRows[0].Tag as Ingredient2;
            // A custom entry is inserted under the current user, and a standard entry owned by
            // that user is saved; both then refresh and reselect the row.
            if (ingredient.DBID < 0 ||
                (ingredient.UserName == Form1.UserName && Form1.UserName.Trim() != StringTable.GetText3()))
            {
                ingredient.UserName = Form1.UserName;
                if (ingredient.DBID < 0)
                {
                    ingredient.InsertNew();
                }
                else
                {
                    ingredient.SaveToDatabase();
                }
                searchResults(ingredient);
                return;
            }
            // A standard entry owned by someone else cannot be updated.
            if (ingredient.DBID >= 0 && Form1.UserName != ingredient.UserName)
            {
                MessageBox.Show(LocalizedLabels.IngredientAlreadyExists);
                return;
            }
            if (Form1.UserName.Trim() == StringTable.GetText3())
            {
                MessageBox.Show(LocalizedLabels.PleaseEnterAuthorName);
                return;
            }
            if (Form1.UserName.Trim() != ingredient.UserName.Trim())
            {
                MessageBox.Show(LocalizedLabels.IngredientUsernameNoMatch);
                return;
            }
            if (ingredient.DBID >= 0)
            {
                MessageBox.Show(LocalizedLabels.IngredientAlreadyExists);
            }
        }

        private void ButtonAllergies_Click(object sender, EventArgs e)
        {
            dataGridView.Focus();
            HandleAllergy.Apply(true);
        }

        private void ButtonCategory_Click(object sender, EventArgs e)
        {
            dataGridView.Focus();
            HandleAllergy.Apply(false);
        }

        private void ButtonClaim_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count <= 0)
            {
                return;
            }
            Ingredient2 ingredient = dataGridView.SelectedRows[0].Tag as Ingredient2;
            // Only the owner of a standard entry can remove it from the database, and the grid is
            // refreshed afterwards.
            if (ingredient.DBID >= 0 && ingredient.UserName == Form1.UserName &&
                Form1.UserName != StringTable.GetText3())
            {
                ingredient.DeleteFromDatabase();
                searchResults(ingredient);
                return;
            }
            // A custom entry has no database copy, so there is nothing to claim.
            if (ingredient.DBID < 0)
            {
                MessageBox.Show(LocalizedLabels.IngredientIsNotInDatabase);
                return;
            }
            if (Form1.UserName == StringTable.GetText3())
            {
                MessageBox.Show(LocalizedLabels.PleaseEnterAuthorName);
                return;
            }
            if (Form1.UserName != ingredient.UserName)
            {
                MessageBox.Show(LocalizedLabels.IngredientUsernameNoMatch);
                return;
            }
        }

        private void ButtonExportDatabase_Click(object sender, EventArgs e)
        {
            string excelfilename = ICEAPI.ExcelFileName();
            // The file is opened with its associated program only when the export reports success.
            if (Form1.export_datagridview_to_excel(dataGridView, excelfilename))
            {
                System.Diagnostics.Process.Start(excelfilename);
            }
        }

        private void ButtonPrvew_Click(object sender, EventArgs e)
        {
            // A fresh landscape document per preview, using prnPreview_PrintPage, shown at 100
            // percent zoom.
            PrintDocument prndoc = new PrintDocument();
            prndoc.PrintPage += prnPreview_PrintPage;
            prndoc.DefaultPageSettings.Landscape = true;
            printPreviewDialog.Document = prndoc;
            printPreviewDialog.PrintPreviewControl.Zoom = 1.0;
            //Opens the print preview.
            printPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// Prints a bitmap snapshot of the grid at its on-screen size, so only the visible part of
        /// the grid appears, on a single page.
        /// </summary>
        private void prnPreview_PrintPage(object sender,
         PrintPageEventArgs e)
        {
            Bitmap bm = new Bitmap(dataGridView.Width, dataGridView.Height);
            dataGridView.DrawToBitmap(bm, new Rectangle(0, 0, dataGridView.Width, dataGridView.Height));
            e.Graphics.DrawImage(bm, 0, 0);
        }

        /// <summary>
        /// Same snapshot as the preview, for the designer's printDocument.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap bm = new Bitmap(dataGridView.Width, dataGridView.Height);
            dataGridView.DrawToBitmap(bm, new Rectangle(0, 0, dataGridView.Width, dataGridView.Height));
            e.Graphics.DrawImage(bm, 0, 0);
        }

        private void ButtonImport_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt after the import so the imported ingredients show up.
            BulkImport.Apply();
            searchResults();
        }

        private void ButtonCategory_Popup(object sender, PopupEventArgs e)
        {
            // The handler is detached while it replaces the text and attached again afterwards, so
            // it does not run during its own change; the tooltip text is passed through the
            // Translator each time it pops up.
            toolTip.Popup -= ButtonCategory_Popup;
            toolTip.SetToolTip(e.AssociatedControl, Translator.GetString(
                toolTip.GetToolTip(e.AssociatedControl)));
            toolTip.Popup += ButtonCategory_Popup;
        }

        private void ButtonOpenRecipes_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count <= 0)
            {
                return;
            }
            Ingredient2 ing = (dataGridView.SelectedRows[0].Tag as Ingredient2);
            List<RecipeCollection> result = new List<RecipeCollection>();
            // Collects every stored compound recipe that contains the selected ingredient, and
            // reports when there is none.
            foreach (var recipe in SqliteDatabase.LoadCompoundRecipes())
            {
                if (recipe.ContainsIngredient(ing))
                {
                    result.Add(recipe);
                }
            }
            if (result.Count <= 0)
            {
                MessageBox.Show(LocalizedLabels.NotFound);
                return;
            }
            OpenRecipes = ListRCPXForm.Apply(result, ing.Name);
            if (OpenRecipes != null && OpenRecipes.Count > 0)
            {
                // Closes the dialog with OK without going through ButtonOpen_Click; Apply then
                // appends OpenRecipes to the caller's list.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void buttonCompare_Click(object sender, EventArgs e)
        {
            // Each click toggles compare mode. All Compare flags are cleared first, and on
            // entering the mode only the selected rows are flagged. For example, selecting three
            // rows and clicking shows just those three, and clicking again shows everything.
            requeryingInternet = !requeryingInternet;
            foreach (var i in Form1.database)
            {
                i.Compare = false;
            }
            if (requeryingInternet)
            {
                foreach (DataGridViewRow row in dataGridView.SelectedRows)
                {
                    Ingredient2 value = row.Tag as Ingredient2;
                    value.Compare = true;
                }
            }
            if (requeryingInternet)
            {
                buttonCompare.BackColor = Color.FromArgb(192, 255, 192);
            }
            else
            {
                buttonCompare.UseVisualStyleBackColor = true;
                buttonCompare.BackColor = SystemColors.Control;
            }
            searchResults();
        }

        private void checkBoxDefaultCategory_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the key that Load reads: the current combo text when checked, or the
            // GetText585 value when unchecked.
            using (IniFile settings = new IniFile(ICEAPI.SettingsFileName()))
            {
                if (checkBoxDefaultCategory.Checked)
                {
                    settings.Write(StringTable.GetText39(), StringTable.GetText1436(), comboboxCategory.Text);
                }
                else
                {
                    settings.Write(StringTable.GetText39(), StringTable.GetText1436(), StringTable.GetText585());
                }
            }
        }

        private void DataGridView1_SortCompare(object sender,
            DataGridViewSortCompareEventArgs e)
        {
            // Sorts numerically when both cells parse through GetWeightForSorting; otherwise
            // Handled stays false and the grid falls back to its default comparison.
            if (ICEAPI.GetWeightForSorting(e.CellValue1.ToString(), out double c1) &&
                ICEAPI.GetWeightForSorting(e.CellValue2.ToString(), out double c2))
            {
                e.SortResult = c1.CompareTo(c2);
                e.Handled = true;
            }
        }

        private void buttonClearCategory_Click(object sender, EventArgs e)
        {
            // Clearing the text raises textBoxCategory_TextChanged, which reruns the search.
            textBoxCategory.Text = StringTable.GetText3();
        }

        private void buttonClearNegative_Click(object sender, EventArgs e)
        {
            // Clearing the text raises textBoxNegative_TextChanged, which reruns the search.
            textBoxNegative.Text = StringTable.GetText3();
        }

        private void textBoxCategory_TextChanged(object sender, EventArgs e)
        {
            searchResults();
        }

        private void textBoxNegative_TextChanged(object sender, EventArgs e)
        {
            searchResults();
        }

        /// <summary>
        /// Shared by all three checkboxes in groupBox1; any change rebuilds the grid.
        /// </summary>
        private void checkboxIncludeMyCustomIngredients_CheckedChanged(object sender, EventArgs e)
        {
            searchResults();
        }
    }
}
