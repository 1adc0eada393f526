/*
 * Turns tab-separated text pasted from the clipboard into Ingredient2 records and adds them
 * through ICEAPI.AddIngredient. Pasting puts the first line into grid columns and the remaining
 * lines into rows, and keeps references to both so they can be restored later. Double-clicking a
 * pasted column opens MapColumns.Apply, which stores a mapping index and a multiplier for that
 * column in MultColNrDict and MultColValueDict. The preview button reads the raw rows into
 * ingredients through those mappings and swaps the grid to a fixed column layout; pressing it
 * again restores the pasted layout. OK only imports while the preview is shown, and it imports the
 * list built by the last preview.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using Localization;

namespace IceCreamCalculator
{
    // Provides functionality to import Ingredients to the database from pasted text, e.g. from a spreadsheet
    public partial class BulkImport : Form
    {
        /// <summary>
        /// False while the pasted grid is shown and true while the preview is shown. It flips at
        /// the end of every ApplyFormatingToGrid call. Column mapping is only possible while it is
        /// false, and importing is only possible while it is true.
        /// </summary>
        bool listIsSetupOrig = false;

        // Column name to Excel Column mapping
        Dictionary<int, string> colDict = new Dictionary<int, string>();

        // Column to what number is should be multiplied
        Dictionary<int, int> MultColNrDict = new Dictionary<int, int>();
        /// <summary>
        /// Multiplier for each pasted column, keyed like MultColNrDict. Paste sets it to 1.0, and
        /// GetValNoPercent applies it to every parsed cell value.
        /// </summary>
        Dictionary<int, double> MultColValueDict = new Dictionary<int, double>();

        /// <summary>
        /// Built when the preview is shown and read by the OK handler; it is not rebuilt when the
        /// grid goes back to the pasted layout.
        /// </summary>
        List<Ingredient2> _ingredientsToImport = new List<Ingredient2>();

        // Original columns from the pasted data
        List<DataGridViewColumn> OrigColumns = new List<DataGridViewColumn>();

        // Original rows from the pasted data
        List<DataGridViewRow> OrigRows = new List<DataGridViewRow>();

        public BulkImport()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the controls to translate already exist.
            Translator.TranslateControl(this);

            // Uses reflection to set a non-public instance property of the grid, named by a
            // string-table entry, to true.
            gridColumns.GetType().GetProperty(StringTable.GetText8(), BindingFlags.NonPublic | BindingFlags.Instance).SetValue(gridColumns, true, null);
        }

        /// <summary>
        /// Shows the form modally and disposes it when the dialog closes, whatever the result.
        /// </summary>
        public static void Apply()
        {
            using (var frm = new BulkImport())
            {
                frm.ShowDialog();
            }
        }


        private void pastebtn_Click(object sender, EventArgs e)
        {
            DataObject o = (DataObject)Clipboard.GetDataObject();
            // Does nothing unless the clipboard holds text.
            if (o.GetDataPresent(DataFormats.Text))
            {
                gridColumns.Rows.Clear();
                gridColumns.Columns.Clear();

                // New collections for the header names and the saved columns and rows. The mapping
                // dictionaries are not replaced; their entries are overwritten per column index
                // further down.
                colDict = new Dictionary<int, string>();
                OrigColumns = new List<DataGridViewColumn>();
                OrigRows = new List<DataGridViewRow>();

                // The same string-table value is used both as the characters trimmed from the end
                // and as the regex split pattern. Trimming means a trailing line break does not
                // leave an empty last row. For example, a header line followed by two data lines
                // gives three entries.
                var rows = Regex.Split(o.GetData(DataFormats.Text).ToString().TrimEnd(StringTable.GetText176().ToCharArray()), StringTable.GetText176());
                {
                    // The first line is the header row: each tab-separated field becomes a column
                    // whose name and header text are that field. Each column starts unmapped
                    // (index 0) with a multiplier of 1.0.
                    var headers = rows[0].Split('\t');
                    foreach (var header in headers)
                    {
                        int index = gridColumns.Columns.Add(header, header);
                        OrigColumns.Add(gridColumns.Columns[index]);
                        colDict[index] = header;
                        // Sorting is turned off so rows keep their pasted order while columns are
                        // being mapped.
                        gridColumns.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                        MultColNrDict[index] = 0;
                        MultColValueDict[index] = 1.0;
                    }

                    // origrow counts filled rows. It matches nrIndex because the grid was cleared
                    // and users cannot add rows.
                    int origrow = 0;
                    for (int r = 1; r < rows.Length; r++)
                    {
                        var cells = rows[r].Split('\t');
                        var nrIndex = gridColumns.Rows.Add();
                        int newRowCount = gridColumns.Rows.Count;

                        using (DataGridViewRow row = gridColumns.Rows[origrow])
                        {
                            // A line with fewer fields than headers leaves its last cells empty.
                            // Fields are indexed by their count, so a line must not have more
                            // fields than there are columns.
                            for (int i = 0; i < cells.Length; i++)
                            {
                                row.Cells[i].Value = cells[i];
                            }
                        }
                        // Keeps a reference to the row so that going back from the preview can add
                        // the same row object again.
                        OrigRows.Add(gridColumns.Rows[nrIndex]);
                        origrow++;
                    }
                }
            }
        }

        void ColumnHeader_Click(object sender, DataGridViewCellEventArgs e)
        {

        }

        // Show definition of the column
        private void MapImportColumns(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored while the preview is shown, because the mapping dictionaries are keyed by
            // pasted column index, not by preview column index.
            if (listIsSetupOrig)
            {
                return;
            }
            int row = e.RowIndex;
            int col = e.ColumnIndex;

            int mapIndex;
            double mapNumber;
            // Passes the column's current mapping and multiplier as defaults. Changes are written
            // back only when Apply returns true.
            if (MapColumns.Apply(MultColNrDict[col], MultColValueDict[col], out mapIndex, out mapNumber))
            {
                MultColNrDict[col] = mapIndex;
                MultColValueDict[col] = mapNumber;
                // An index of 0 or less means the column is unmapped, so its header goes back to
                // the pasted name in black. Otherwise the header becomes the pasted name, a
                // string-table separator and MapColumns.Mappings[mapIndex], shown in red. For
                // example, a column mapped to 11 feeds TotalFat in GetIngredientList.
                if (mapIndex <= 0)
                {
                    gridColumns.Columns[col].HeaderText = colDict[col];
                }
                else
                {
                    gridColumns.Columns[col].HeaderText = colDict[col] + StringTable.GetText177() + MapColumns.Mappings[mapIndex];
                }
                var c = mapIndex <= 0 ? Color.Black : Color.Red;
                gridColumns.Columns[col].HeaderCell.Style.ForeColor = c;
                gridColumns.AutoResizeColumns();
            }
        }

        // Fill the list into the form
        void ApplyFormatingToGrid(object sender, EventArgs e)
        {
            if (!listIsSetupOrig)
            {
                // Ingredients must be read before the rows are cleared, because GetIngredientList
                // reads the current grid rows.
                _ingredientsToImport = GetIngredientList();
                gridColumns.Rows.Clear();
                // AddHiddenColumns replaces all pasted columns with the fixed preview set, which
                // the ingredients are then written into.
                AddHiddenColumns();
                AddIngredientListToGridView(_ingredientsToImport);
                // Overrides the per-column sizing chosen in AddColumn, so every column fills the
                // available width and is at least 50 pixels wide.
                foreach(DataGridViewColumn col in gridColumns.Columns)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.MinimumWidth = 50;
                }
                gridColumns.AutoResizeColumns();
                gridColumns.AutoResizeColumnHeadersHeight();
                SetupListBtn.Text = LocalizedLabels.Back;
            }
            else
            {
                // Going back adds the saved column and row objects again, so the pasted values and
                // mapped headers come back as they were.
                gridColumns.Rows.Clear();
                gridColumns.Columns.Clear();
                foreach (var col in OrigColumns)
                {
                    gridColumns.Columns.Add(col);
                }
                foreach (var row in OrigRows)
                {
                    gridColumns.Rows.Add(row);
                }
                SetupListBtn.Text = LocalizedLabels.Preview;
            }
            listIsSetupOrig = !listIsSetupOrig;
        }

        /// <summary>
        /// Returns the item's ValStr unchanged; every numeric preview cell except GramPermL and
        /// Density is filled through it.
        /// </summary>
        string getRoundedVal(IngredientItem2 item)
        {
            return item.ValStr;
        }

        // Fill the ingredients into the grid
        void AddIngredientListToGridView(List<Ingredient2> ingredientList)
        {
            // Each row's Tag holds its Ingredient2. Cells are addressed by column name, so every
            // name used here must match a column added by AddHiddenColumns, or the cell indexer
            // throws.
            foreach (var ing in ingredientList)
            {
                var newRowIndex = gridColumns.Rows.Add();
                var row = gridColumns.Rows[newRowIndex];
                row.Tag = ing;
                row.Cells[StringTable.GetText178()].Value = ing.Name;
                row.Cells[StringTable.GetText179()].Value = ing.UserName;
                row.Cells[StringTable.GetText180()].Value = ing.DBID.ToString();
                row.Cells[StringTable.GetText181()].Value = ing.guid;
                row.Cells[StringTable.GetText182()].Value = ing.Category;
                row.Cells[StringTable.GetText183()].Value = getRoundedVal(ing.MilkFat);
                row.Cells[StringTable.GetText184()].Value = getRoundedVal(ing.CacaoFat);
                row.Cells[StringTable.GetText185()].Value = getRoundedVal(ing.TotalFat);
                row.Cells[StringTable.GetText172()].Value = getRoundedVal(ing.Protein);
                row.Cells[StringTable.GetText186()].Value = getRoundedVal(ing.TotalSugars);
                row.Cells[StringTable.GetText165()].Value = getRoundedVal(ing.Lactose);
                row.Cells[StringTable.GetText123()].Value = getRoundedVal(ing.MSNF);
                row.Cells[StringTable.GetText187()].Value = getRoundedVal(ing.OtherSolids);
                row.Cells[StringTable.GetText188()].Value = getRoundedVal(ing.CacaoSolids);
                row.Cells[StringTable.GetText189()].Value = getRoundedVal(ing.Stabilizers);
                row.Cells[StringTable.GetText190()].Value = getRoundedVal(ing.Emulsifiers);
                row.Cells[StringTable.GetText191()].Value = getRoundedVal(ing.TotalSolids);
                row.Cells[StringTable.GetText158()].Value = getRoundedVal(ing.Water);
                row.Cells[StringTable.GetText192()].Value = getRoundedVal(ing.Salt);
                row.Cells[StringTable.GetText193()].Value = getRoundedVal(ing.Alcohol);
                row.Cells[StringTable.GetText194()].Value = getRoundedVal(ing.HF);
                row.Cells[StringTable.GetText34()].Value = getRoundedVal(ing.PAC);
                row.Cells[StringTable.GetText35()].Value = getRoundedVal(ing.POD);
                row.Cells[StringTable.GetText195()].Value = ing.Verified;
                row.Cells[StringTable.GetText196()].Value = ing.LastModified.ToShortDateString();
                row.Cells[StringTable.GetText197()].Value = getRoundedVal(ing.Energy);
                row.Cells[StringTable.GetText158()].Value = getRoundedVal(ing.Water);
                row.Cells[StringTable.GetText198()].Value = getRoundedVal(ing.SaturatedFat);
                row.Cells[StringTable.GetText199()].Value = getRoundedVal(ing.TransFat);
                row.Cells[StringTable.GetText200()].Value = getRoundedVal(ing.OtherFat);
                row.Cells[StringTable.GetText201()].Value = getRoundedVal(ing.Cholesterol);
                row.Cells[StringTable.GetText202()].Value = getRoundedVal(ing.Sodium);
                row.Cells[StringTable.GetText203()].Value = getRoundedVal(ing.Carbohydrates);
                row.Cells[StringTable.GetText204()].Value = getRoundedVal(ing.Fiber);
                row.Cells[StringTable.GetText205()].Value = getRoundedVal(ing.AddedSugars);
                row.Cells[StringTable.GetText206()].Value = getRoundedVal(ing.TotSugarLabel);
                row.Cells[StringTable.GetText207()].Value = getRoundedVal(ing.Polyols);
                // GramPermL and Density are formatted as plain numbers with a string-table format
                // string and the invariant culture, instead of going through ValStr.
                row.Cells[StringTable.GetText208()].Value = ing.GramPermL.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                row.Cells[StringTable.GetText209()].Value = ing.Density.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                row.Cells[StringTable.GetText172()].Value = getRoundedVal(ing.Protein);
                row.Cells[StringTable.GetText210()].Value = getRoundedVal(ing.VitaminD);
                row.Cells[StringTable.GetText211()].Value = getRoundedVal(ing.Calcium);
                row.Cells[StringTable.GetText212()].Value = getRoundedVal(ing.Iron);
                row.Cells[StringTable.GetText213()].Value = getRoundedVal(ing.Potassium);
                row.Cells[StringTable.GetText214()].Value = getRoundedVal(ing.TSNF);
                row.Cells[StringTable.GetText215()].Value = getRoundedVal(ing.CostPerKg);
                row.Cells[StringTable.GetText216()].Value = ing.IngredientAmountStr;
            }
        }

        /// <summary>
        /// Clears the grid and adds the preview columns in display order. Columns marked false are
        /// hidden but still hold their values.
        /// </summary>
        void AddHiddenColumns()
        {
            var listGrid = gridColumns;
            listGrid.Columns.Clear();
            AddColumn(listGrid, StringTable.GetText178(), true, 200);
            AddColumn(listGrid, StringTable.GetText179(), false, 150);
            AddColumn(listGrid, StringTable.GetText182(), true, 150);
            AddColumn(listGrid, StringTable.GetText180(), false);
            AddColumn(listGrid, StringTable.GetText181(), false, 200);
            AddColumn(listGrid, StringTable.GetText195(), false);
            AddColumn(listGrid, StringTable.GetText196(), false);
            AddColumn(listGrid, StringTable.GetText197(), true);
            AddColumn(listGrid, StringTable.GetText158(), true);
            AddColumn(listGrid, StringTable.GetText34(), true);
            AddColumn(listGrid, StringTable.GetText35(), true);
            AddColumn(listGrid, StringTable.GetText194(), false);
            AddColumn(listGrid, StringTable.GetText191(), true);
            AddColumn(listGrid, StringTable.GetText187(), true);
            AddColumn(listGrid, StringTable.GetText188(), true);
            AddColumn(listGrid, StringTable.GetText214(), false);
            AddColumn(listGrid, StringTable.GetText123(), true);
            AddColumn(listGrid, StringTable.GetText189(), true);
            AddColumn(listGrid, StringTable.GetText190(), false);
            AddColumn(listGrid, StringTable.GetText215(), true);
            AddColumn(listGrid, StringTable.GetText185(), true);
            AddColumn(listGrid, StringTable.GetText198(), true);
            AddColumn(listGrid, StringTable.GetText199(), true);
            AddColumn(listGrid, StringTable.GetText183(), true);
            AddColumn(listGrid, StringTable.GetText184(), true);
            AddColumn(listGrid, StringTable.GetText200(), true);
            AddColumn(listGrid, StringTable.GetText201(), false);
            AddColumn(listGrid, StringTable.GetText202(), false);
            AddColumn(listGrid, StringTable.GetText192(), true);
            AddColumn(listGrid, StringTable.GetText193(), true);
            AddColumn(listGrid, StringTable.GetText203(), true);
            AddColumn(listGrid, StringTable.GetText204(), true);
            AddColumn(listGrid, StringTable.GetText186(), true);
            AddColumn(listGrid, StringTable.GetText206(), false);
            AddColumn(listGrid, StringTable.GetText207(), true);
            AddColumn(listGrid, StringTable.GetText208(), false);
            AddColumn(listGrid, StringTable.GetText209(), false);
            AddColumn(listGrid, StringTable.GetText205(), false);
            AddColumn(listGrid, StringTable.GetText165(), true);
            AddColumn(listGrid, StringTable.GetText172(), true);
            AddColumn(listGrid, StringTable.GetText210(), false);
            AddColumn(listGrid, StringTable.GetText211(), false);
            AddColumn(listGrid, StringTable.GetText212(), false);
            AddColumn(listGrid, StringTable.GetText213(), false);
            AddColumn(listGrid, StringTable.GetText216(), false);
        }

        /// <summary>
        /// A positive width fixes the column at that width; any other value sizes the column to its
        /// header. Either way the column is read-only, sortable and shown or hidden as requested.
        /// </summary>
        void AddColumn(DataGridView listGrid, string name, bool visible, int width = -1)
        {
            int index = listGrid.Columns.Add(name, name);
            if (width > 0)
            {
                listGrid.Columns[index].Width = width;
                listGrid.Columns[index].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            else
            {
                listGrid.Columns[index].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            }
            listGrid.Columns[index].SortMode = DataGridViewColumnSortMode.Automatic;
            listGrid.Columns[index].ReadOnly = true;
            listGrid.Columns[index].Visible = visible;
        }

        // Get list of ingredients from Grid
        List<Ingredient2> GetIngredientList()
        {
            // Every grid row becomes one ingredient, blank rows included. Each cell is routed by
            // the mapping index of its column; index 0 and any unmatched index are skipped. All
            // numeric cases except 25 go through GetVal, so they are stored as fractions.
            var ingredientList = new List<Ingredient2>();
            foreach (DataGridViewRow row in gridColumns.Rows)
            {
                var ingredient = new Ingredient2();

                foreach (DataGridViewCell cell in row.Cells)
                {
                    int columnType = MultColNrDict[cell.ColumnIndex];
                    switch (columnType)
                    {
                        case 1:
                            ingredient.Name = cell.Value.ToString();
                            break;
                        case 2:
                            ingredient.Category = cell.Value.ToString();
                            break;
                        case 3:
                            ingredient.Energy.Val = GetVal(cell);
                            break;
                        case 4:
                            ingredient.PAC.Val = GetVal(cell);
                            break;
                        case 5:
                            ingredient.POD.Val = GetVal(cell);
                            break;
                        case 6:
                            ingredient.Water.Val = GetVal(cell);
                            break;
                        case 7:
                            ingredient.TotalSolids.Val = GetVal(cell);
                            break;
                        case 8:
                            ingredient.OtherSolids.Val = GetVal(cell);
                            break;
                        case 9:
                            ingredient.CacaoSolids.Val = GetVal(cell);
                            break;
                        case 10:
                            ingredient.MSNF.Val = GetVal(cell);
                            break;
                        case 11:
                            ingredient.TotalFat.Val = GetVal(cell);
                            break;
                        case 12:
                            ingredient.SaturatedFat.Val = GetVal(cell);
                            break;
                        case 13:
                            ingredient.TransFat.Val = GetVal(cell);
                            break;
                        case 14:
                            ingredient.MilkFat.Val = GetVal(cell);
                            break;
                        case 15:
                            ingredient.CacaoFat.Val = GetVal(cell);
                            break;
                        case 16:
                            ingredient.Carbohydrates.Val = GetVal(cell);
                            break;
                        case 17:
                            ingredient.Fiber.Val = GetVal(cell);
                            break;
                        case 18:
                            ingredient.TotalSugars.Val = GetVal(cell);
                            // Mapping a column to 18 fills both the total sugars and the label
                            // sugars from the same cell.
                            ingredient.TotSugarLabel.Val = GetVal(cell);
                            break;
                        case 19:
                            ingredient.Lactose.Val = GetVal(cell);
                            break;
                        case 20:
                            ingredient.Polyols.Val = GetVal(cell);
                            break;
                        case 21:
                            ingredient.Protein.Val = GetVal(cell);
                            break;
                        case 22:
                            ingredient.Salt.Val = GetVal(cell);
                            break;
                        case 23:
                            ingredient.Alcohol.Val = GetVal(cell);
                            break;
                        case 24:
                            ingredient.Stabilizers.Val = GetVal(cell);
                            break;
                        case 25:
                            // Cost is kept as entered, times the multiplier, without the percent
                            // scaling.
                            ingredient.CostPerKg.Val = GetValNoPercent(cell);
                            break;
                        case 26:
                            ingredient.Cholesterol.Val = GetVal(cell);
                            break;
                        case 27:
                            ingredient.Sodium.Val = GetVal(cell);
                            break;
                        case 28:
                            ingredient.VitaminD.Val = GetVal(cell);
                            break;
                        case 29:
                            ingredient.Calcium.Val = GetVal(cell);
                            break;
                        case 30:
                            ingredient.Iron.Val = GetVal(cell);
                            break;
                        case 31:
                            ingredient.Potassium.Val = GetVal(cell);
                            break;
                        case 32:
                            ingredient.Emulsifiers.Val = GetVal(cell);
                            break;
                    }
                }

                // A zero, negative or unmapped total-solids value is recomputed by the
                // ingredient's RecalcTotalSolids.
                if (ingredient.TotalSolids.Val <= 0)
                {
                    ingredient.RecalcTotalSolids();
                }

                // Water is always the remainder of 1.0, replacing any mapped water value. For
                // example, total solids of 0.36 gives water of 0.64.
                ingredient.Water.Val = 1.0 - ingredient.TotalSolids.Val;

                // Runs only after total solids and water are final.
                ingredient.RecalcOtherSolids();

                // A name equal to this string-table value is replaced by a string-table prefix
                // plus the number of ingredients already in the list. For example, if two rows
                // were added before, the suffix is 2.
                if (ingredient.Name == StringTable.GetText3())
                {
                    ingredient.Name = StringTable.GetText217() + ingredientList.Count.ToString();
                }
                ingredientList.Add(ingredient);
            }

            return ingredientList;
        }

        /// <summary>
        /// Converts a percentage to a fraction. For example, "12.5" with a multiplier of 1.0 gives
        /// 0.125.
        /// </summary>
        double GetVal(DataGridViewCell cell)
        {
            return GetValNoPercent(cell) * 0.01;
        }

        double GetValNoPercent(DataGridViewCell cell)
        {
            // Tries the current culture first, then the invariant culture with NumberStyles.Any.
            // If neither parse works, the value is 0. The result is scaled by the column's
            // multiplier: "0.5" with a multiplier of 100 gives 50.
            double val = 0.0;

            int columntype = MultColNrDict[cell.ColumnIndex];

            if (!double.TryParse(cell.Value.ToString(), out val)
                && !double.TryParse(cell.Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out val))
            {
                val = 0.0;
            }

            return val * MultColValueDict[cell.ColumnIndex];
        }

        void Button2_Click(object sender, EventArgs e)
        {
            // The OK button closes the form with DialogResult.OK. If the preview has not been
            // shown, setting DialogResult to None keeps the form open after the message.
            if (!listIsSetupOrig)
            {
                MessageBox.Show(LocalizedLabels.PressPreviewFirst);
                DialogResult = DialogResult.None;
                return;
            }

            // Adds the ingredients built by the last preview, one call for each.
            foreach (var ingr in _ingredientsToImport)
            {
                ICEAPI.AddIngredient(ingr);
            }
        }

    }
}
