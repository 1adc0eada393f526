/*
 * Links the ingredient grid of the main form to currentRecipe. Each ingredient is written into its
 * own grid row, followed by two special rows: a total-weight row and a row with a rescale button.
 * Cell edits are turned back into ingredient weights according to the mode chosen in
 * balanceModeBox. Edits mark the recipe as needing save, record undo steps and redraw through
 * RefreshRecipeRows or RefreshRecipe, and programmatic grid writes are wrapped in the shared
 * isUpdating flag. The form also opens recipes into tabs, saves them through SqliteDatabase, keeps
 * a recent-recipe list and assembles a printable page.
 */
using Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using static Localization.StringTable;
namespace IceCreamCalculator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills grid row `row` from one ingredient: the name cell, its style and the background of
        /// the two editable amount cells first, then one cell per nutrient value using each value's
        /// Str text. The row must already exist in the grid, and the ingredient index and the grid
        /// row index are expected to match.
        /// </summary>
        void WriteIngredientRow(Ingredient2 ingredient, int row)
        {
            // The row Tag holds the ingredient object itself, while the two special rows carry
            // string tags instead.
            ingredientGrid.Rows[row].Tag = ingredient;
            ingredientGrid.Rows[row].Cells[GetText809()].Value = ingredient.Name;
            // The category is compared both in its stored form and in its translated form, so the
            // match works whichever of the two the ingredient holds. For a matching category the
            // milk-fat value is appended to the shown name between two fixed text pieces.
            if (ingredient.Category == GetText352() || ingredient.Category == Translator.GetString(GetText352()))
            {
                ingredientGrid.Rows[row].Cells[GetText809()].Value = ingredient.Name + GetText843() + ingredient.MilkFat.ValStr + GetText740();
            }
            // A non-negative DBID selects the database style; otherwise a guid equal to the
            // GetText3 value selects the custom style. Any other ingredient keeps its current
            // name-cell style.
            if (ingredient.DBID >= 0)
            {
                ingredientGrid.Rows[row].Cells[GetText809()].Style = databaseCellStyle;
            }
            else if (ingredient.guid == GetText3())
            {
                ingredientGrid.Rows[row].Cells[GetText809()].Style = customCellStyle;
            }
            ingredientGrid.Rows[row].Cells[GetText30()].Value = ingredient.WeightStr;
            // Both the weight and percent cells are tinted green, and balance mode index 3 then
            // overrides both with blue, so the colour always reflects the current mode after each
            // write.
            ingredientGrid.Rows[row].Cells[GetText30()].Style.BackColor = Color.FromArgb(192, 255, 192);
            ingredientGrid.Rows[row].Cells[GetText810()].Style.BackColor = Color.FromArgb(192, 255, 192);
            if (balanceModeBox.SelectedIndex == 3)
            {
                ingredientGrid.Rows[row].Cells[GetText30()].Style.BackColor = Color.FromArgb(100, 200, 255);
                ingredientGrid.Rows[row].Cells[GetText810()].Style.BackColor = Color.FromArgb(100, 200, 255);
            }
            ingredientGrid.Rows[row].Cells[GetText182()].Value = ingredient.Category;
            ingredientGrid.Rows[row].Cells[GetText124()].Value = ingredient.MilkFat.Str;
            ingredientGrid.Rows[row].Cells[GetText618()].Value = ingredient.CacaoFat.Str;
            ingredientGrid.Rows[row].Cells[GetText172()].Value = ingredient.Protein.Str;
            ingredientGrid.Rows[row].Cells[GetText341()].Value = ingredient.OtherFat.Str;
            ingredientGrid.Rows[row].Cells[GetText146()].Value = ingredient.TotalFat.Str;
            ingredientGrid.Rows[row].Cells[GetText812()].Value = ingredient.TotalSugars.Str;
            ingredientGrid.Rows[row].Cells[GetText123()].Value = ingredient.MSNF.Str;
            ingredientGrid.Rows[row].Cells[GetText629()].Value = ingredient.OtherSolids.Str;
            ingredientGrid.Rows[row].Cells[GetText654()].Value = ingredient.CacaoSolids.Str;
            ingredientGrid.Rows[row].Cells[GetText189()].Value = ingredient.Stabilizers.Str;
            ingredientGrid.Rows[row].Cells[GetText190()].Value = ingredient.Emulsifiers.Str;
            ingredientGrid.Rows[row].Cells[GetText125()].Value = ingredient.TotalSolids.Str;
            ingredientGrid.Rows[row].Cells[GetText158()].Value = ingredient.Water.Str;
            ingredientGrid.Rows[row].Cells[GetText192()].Value = ingredient.Salt.Str;
            ingredientGrid.Rows[row].Cells[GetText215()].Value = ingredient.CostPerKg.Str;
            ingredientGrid.Rows[row].Cells[GetText193()].Value = ingredient.Alcohol.Str;
            ingredientGrid.Rows[row].Cells[GetText32()].Value = ingredient.Sugar.Str;
            ingredientGrid.Rows[row].Cells[GetText165()].Value = ingredient.Lactose.Str;
            ingredientGrid.Rows[row].Cells[GetText814()].Value = ingredient.Energy.Str;
            ingredientGrid.Rows[row].Cells[GetText214()].Value = ingredient.TSNF.Str;
            ingredientGrid.Rows[row].Cells[GetText816()].Value = ingredient.HF.Str;
            ingredientGrid.Rows[row].Cells[GetText817()].Value = ingredient.PAC.Str;
            ingredientGrid.Rows[row].Cells[GetText818()].Value = ingredient.POD.Str;
        }
        void AddIngredientRow(Ingredient2 ingredient)
        {
            // Rows.Add returns the index of the new row, which is then filled in place.
            int row = ingredientGrid.Rows.Add();
            WriteIngredientRow(ingredient, row);
        }
        /// <summary>
        /// Rewrites every ingredient row in order, assuming the grid holds at least as many rows as
        /// the recipe has ingredients. Callers that run this from an edit handler set isUpdating
        /// first, because each cell write raises CellValueChanged again.
        /// </summary>
        void RefreshIngredientRows()
        {
            for (int i = 0; i < currentRecipe.ingredients.Count; i++)
            {
                Ingredient2 ingredient = currentRecipe.ingredients[i];
                WriteIngredientRow(ingredient, i);
            }
        }
        /// <summary>
        /// Redraws a single ingredient row, then the recipe totals, so that one edit does not
        /// rebuild the whole grid.
        /// </summary>
        void RefreshRow(int row)
        {
            Ingredient2 ingredient = currentRecipe.ingredients[row];
            WriteIngredientRow(ingredient, row);
            RefreshRecipeRows();
        }
        /// <summary>
        /// Appends the two trailing rows that the rest of the code finds by position: Rows.Count -
        /// 2 is the total-weight row and Rows.Count - 1 is the percent row. Their string Tags tell
        /// them apart from ingredient rows.
        /// </summary>
        void AddSpecialRows()
        {
            int rowWeight = ingredientGrid.Rows.Add();
            int rowPercent = ingredientGrid.Rows.Add();
            ingredientGrid.Rows[rowWeight].DefaultCellStyle = defaultRowStyle;
            ingredientGrid.Rows[rowPercent].DefaultCellStyle = defaultRowStyle;
            ingredientGrid.Rows[rowWeight].Tag = GetText844();
            ingredientGrid.Rows[rowPercent].Tag = GetText845();
            ingredientGrid.Rows[rowWeight].Cells[GetText809()].Value = GetText846();
            ingredientGrid.Rows[rowPercent].Cells[GetText809()].Value = GetText847();
            // Only the weight cell of the weight row stays editable, and OnCellValueChanged reads
            // it as the target total for the whole recipe.
            ingredientGrid.Rows[rowWeight].Cells[GetText810()].ReadOnly = true;
            ingredientGrid.Rows[rowPercent].Cells[GetText810()].ReadOnly = true;
            ingredientGrid.Rows[rowPercent].Cells[GetText30()].ReadOnly = true;
            ingredientGrid.Rows[rowWeight].Cells[GetText30()].Style.BackColor = Color.FromArgb(220, 255, 192);
            // The weight cell of the percent row is replaced with a button cell, so that position
            // shows a clickable rescale control instead of a number.
            DataGridViewButtonCell button = new DataGridViewButtonCell();
            ingredientGrid.Rows[rowPercent].Cells[GetText30()] = button;
            ingredientGrid.Rows[rowPercent].Cells[GetText30()].Value = LocalizedLabels.Rescale;
            ingredientGrid.Rows[rowPercent].Cells[GetText30()].ToolTipText = LocalizedLabels.ClickToRescale;
        }
        /// <summary>
        /// Returns true with v = 0 when s equals the GetText3 value. Otherwise s is parsed as a
        /// float with the invariant culture, so only '.' is accepted as the decimal separator. On
        /// failure v is also left at 0, which callers that ignore the result then use as the
        /// amount.
        /// </summary>
        bool TryParseAmount(string s, out double v)
        {
            v = 0;
            if (s == GetText3()) return true;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) return true;
            return false;
        }
        /// <summary>
        /// Same invariant-culture parse as TryParseAmount, but it never reports failure: unparsable
        /// text simply yields 0.
        /// </summary>
        double ParseAmount(string s)
        {
            double v = 0;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
            return v;
        }
        void OnRecipeChanged(object sender, EventArgs e)
        {
            // Changes made while isUpdating is set (programmatic loads and refreshes) do not mark
            // the recipe dirty, yet the totals are still redrawn.
            if (!isUpdating)
                currentRecipe.NeedSave = true;
            RefreshRecipeRows();
        }
        /// <summary>
        /// Reads the weight cell (column 1) of the total-weight row. Text that does not parse gives
        /// 0.
        /// </summary>
        double GetTotalWeight()
        {
            double weight;
            TryParseAmount(ingredientGrid.Rows[ingredientGrid.Rows.Count - 2].Cells[1].Value.ToString(), out weight);
            return weight;
        }
        /// <summary>
        /// Cancels validation, which keeps focus in the text box, unless the entry parses and lies
        /// in the range (0, total weight]. The GetText3 value parses as 0, so it is rejected by the
        /// last check.
        /// </summary>
        void ValidatePercentInput(object sender, CancelEventArgs e)
        {
            double totalWeight = GetTotalWeight();
            TextBox box = sender as TextBox;
            if (box != null)
            {
                double value;
                if (!TryParseAmount(box.Text, out value))
                {
                    e.Cancel = true;
                    return;
                }
                if (value > totalWeight)
                {
                    e.Cancel = true;
                    return;
                }
                if (value <= 0)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Treats the amount text box as the finished weight after evaporation and converts it into
        /// the evaporation percentage. The text box is rewritten in the GetText101 format first.
        /// The percentage is capped at the numeric control's maximum. Example: a 1000 g recipe with
        /// 800 gives 20 %. If the maximum is 15, the amount is raised to 1000 × 0.85 = 850 and the
        /// percentage becomes 15.
        /// </summary>
        void OnPercentChanged(object sender, EventArgs e)
        {
            double recipeWeight = GetTotalWeight();
            double batches;
            TryParseAmount(amountTextBox.Text, out batches);
            amountTextBox.Text = batches.ToString(GetText101(), CultureInfo.InvariantCulture);
            double maxBalance = (double)evaporationInput.Maximum;
            // When the implied loss exceeds the allowed maximum, the amount is recomputed from the
            // maximum before the percentage is assigned, so the decimal value never goes past the
            // control's limit.
            if ((100 - batches / recipeWeight * 100) > maxBalance)
            {
                batches = recipeWeight * (1 - maxBalance*0.01);
                amountTextBox.Text = batches.ToString(GetText101(), CultureInfo.InvariantCulture);
            }
            evaporationInput.Value = (decimal)(100 - batches/recipeWeight*100);
            currentRecipe.NeedSave = true;
            RefreshRecipeRows();
        }
        /// <summary>
        /// Keeps the cell editor open (e.Cancel) when the weight or percent column holds text that
        /// TryParseAmount rejects. The last grid row, which holds the rescale button, is skipped,
        /// and so is every check while isUpdating is set.
        /// </summary>
        void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (isUpdating) return;
            if (e.RowIndex == ingredientGrid.Rows.Count - 1)
                return;
            if (e.ColumnIndex == 1 && e.RowIndex == ingredientGrid.Rows.Count - 1)
                return;
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                if (e.FormattedValue != null)
                {
                    double v;
                    e.Cancel = !TryParseAmount(e.FormattedValue.ToString(), out v);
                }
            }
        }
        /// <summary>
        /// Turns a committed cell value into recipe changes. An edit in the total-weight row
        /// rebalances the whole recipe to that total. An edit in an ingredient's weight or percent
        /// column changes that ingredient, and balance mode 1 or 2 may also adjust the others.
        /// Every branch that changes something ends with an undo step.
        /// </summary>
        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isUpdating) return;
            // The special rows are handled here and then the method returns, so they never reach
            // the ingredient index lookups below.
            if (e.RowIndex >= ingredientGrid.Rows.Count - 2)
            {
                if (e.ColumnIndex == 1 && e.RowIndex == ingredientGrid.Rows.Count - 2)
                {
                    string s = ingredientGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    TryParseAmount(s, out double d);
                    // Only a real change of total triggers BalanceWeight, called with -1 in place
                    // of a row index. The grid rewrite that follows runs under isUpdating, so it
                    // does not re-enter this handler.
                    if (currentRecipe.Weight() != d)
                    {
                        currentRecipe.BalanceWeight(d, -1);
                        currentRecipe.NeedSave = true;
                        isUpdating = true;
                        RefreshIngredientRows();
                        isUpdating = false;
                        currentRecipe.AddUndo();
                        RefreshRecipeRows();
                    }
                }
                return;
            }
            if (e.ColumnIndex == 1)//weight
            {
                // An empty cell has a null Value, so the GetText3 value is used instead, and
                // TryParseAmount turns it into weight 0.
                string s = GetText3();
                if(ingredientGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value!=null)
                    s = ingredientGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                TryParseAmount(s, out double d);
                double dorginal = currentRecipe.ingredients[e.RowIndex].Weight;
                if (d != dorginal)// if changed
                {
                    currentRecipe.ingredients[e.RowIndex].Weight = d;
                    // Mode 2 scales the whole recipe by new/old weight instead of changing one
                    // row. Example: 200 g edited to 300 g gives a factor of 1.5 for every
                    // ingredient. The edited weight is restored first so the scale applies from
                    // the old state. The dorginal > 0 guard avoids a division by zero, and a zero
                    // weight falls through to the branches below.
                    if (balanceModeBox.SelectedIndex == 2 && dorginal > 0)
                    {
                        currentRecipe.ingredients[e.RowIndex].Weight = dorginal;
                        double newD = d / dorginal;
                        currentRecipe.ScaleWeight(newD);
                        isUpdating = true;
                        RefreshIngredientRows();
                        isUpdating = false;
                        RefreshRecipeRows();

                    }
                    else if (balanceModeBox.SelectedIndex == 1)
                    {
                        s = ingredientGrid.Rows[ingredientGrid.Rows.Count - 2].Cells[1].Value.ToString();
                        TryParseAmount(s, out d);
                        currentRecipe.BalanceWeight(d, e.RowIndex);
                        isUpdating = true;
                        RefreshIngredientRows();
                        isUpdating = false;
                        RefreshRecipeRows();
                    }
                    else
                    {
                        RefreshRow(e.RowIndex);
                    }
                    currentRecipe.NeedSave = true;
                    currentRecipe.AddUndo();
                    // The undo and redo buttons are re-enabled from the history after each
                    // recorded step.
                    undoButton.Enabled = currentRecipe.UndoHistory.CanUndo();
                    redoButton.Enabled = currentRecipe.UndoHistory.CanRedo();
                }
            }
            else if (e.ColumnIndex == 2)// percent
            {
                string s = ingredientGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                // blankValue marks a percent cell with nothing to apply, so the edit is ignored.
                if (s == blankValue) return;
                
                TryParseAmount(s, out double d);
                // The percent is turned into a fraction d. The weight `final` satisfies final / (W
                // + final) = d, where W is what Weight(e.RowIndex) returns. Example: d = 0.2 and W
                // = 800 give 0.2 × 800 / 0.8 = 200, and 200 / 1000 = 0.2.
                d *= 0.01;
                double weightPerc = currentRecipe.Weight(e.RowIndex);
                double final = d * weightPerc / (1.0 - d);
                // In mode 1 the percent applies to the fixed total instead: with a total of 1000
                // and 20 %, the ingredient becomes 200, and BalanceWeight then adjusts the recipe
                // to keep the total.
                if (balanceModeBox.SelectedIndex == 1)
                {
                    s = ingredientGrid.Rows[ingredientGrid.Rows.Count - 2].Cells[1].Value.ToString();
                    TryParseAmount(s, out double d2);
                    currentRecipe.ingredients[e.RowIndex].Weight = d2 * d;
                    currentRecipe.BalanceWeight(d2, e.RowIndex);
                    isUpdating = true;
                    RefreshIngredientRows();
                    isUpdating = false;
                    RefreshRecipeRows();
                }
                else
                {
                    currentRecipe.ingredients[e.RowIndex].Weight = final;
                    RefreshRow(e.RowIndex);
                }
                currentRecipe.NeedSave = true;
                currentRecipe.AddUndo();
                undoButton.Enabled = currentRecipe.UndoHistory.CanUndo();
                redoButton.Enabled = currentRecipe.UndoHistory.CanRedo();
            }
        }
        private void OnCellActivated(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        /// <summary>
        /// Opens the editor for the ingredient in the first selected cell's row. The special rows
        /// and any out-of-range index are ignored. When the ingredient's guid is in
        /// IngredientsByGuid, the shared database entry is edited rather than the recipe copy. A
        /// snapshot of that entry is taken beforehand so it can be put back into the database if
        /// the edit gives the ingredient a different guid.
        /// </summary>
        void EditSelectedIngredient()
        {
            if (ingredientGrid.SelectedCells.Count <= 0) return;
            int i = ingredientGrid.SelectedCells[0].RowIndex;
            if (i >= ingredientGrid.Rows.Count - 2) return;
            if (i < 0 || i >= currentRecipe.ingredients.Count) return;
            Ingredient2 ingredient = currentRecipe.ingredients[i];
            double original = ingredient.Weight;
            Ingredient2 dbldIngredient;
            if (!IngredientsByGuid.ContainsKey(ingredient.guid))
            {
                dbldIngredient = ingredient;
            }
            else
            {
                dbldIngredient = IngredientsByGuid[ingredient.guid];
            }
            // The snapshot is taken before the dialog changes dbldIngredient in place. The guid is
            // copied explicitly after the copy constructor.
            Ingredient2 original2 = new Ingredient2(dbldIngredient);
            original2.guid = dbldIngredient.guid;
            if (IngredientDataForm.Apply(dbldIngredient, true))
            {
                // An ingredient whose guid equals the GetText3 value has no database entry. After
                // confirmation (default No), a copy with a new guid, DBID -1 and weight 0 is
                // added. The edited ingredient gets the same guid, so the two stay linked.
                if (dbldIngredient.guid == GetText3())
                {
                    if (MessageBox.Show(LocalizedLabels.DoYouWantToAddThisIngredientToTheDatabaseQ, LocalizedLabels.Ingredient, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Ingredient2 newSingle = new Ingredient2();
                        newSingle.CopyFrom(dbldIngredient);
                        dbldIngredient.guid = Guid.NewGuid().ToString();
                        newSingle.guid = dbldIngredient.guid;
                        newSingle.DBID = -1;
                        newSingle.Weight = 0;
                        ICEAPI.AddIngredient(newSingle);
                    }
                }
                else
                {
                    // Copying the edited values over the recipe entry would also copy its weight,
                    // so the weight from before the dialog is put back.
                    currentRecipe.ingredients[i].CopyFrom(dbldIngredient);
                    currentRecipe.ingredients[i].Weight = original;
                    // If the recipe entry's guid now differs from the snapshot's, the edited
                    // object in the database list, found by reference, is swapped for the unedited
                    // snapshot. The guid map is also pointed at the snapshot, so the stored entry
                    // keeps its earlier values under its old guid.
                    if (ingredient.guid != original2.guid)
                    {
                        for (int j = 0; j < database.Count; j++)
                        {
                            if (ReferenceEquals(database[j], dbldIngredient))
                            {
                                database[j] = original2;
                                break;
                            }
                        }
                        IngredientsByGuid[original2.guid] = original2;
                    }
                }
                RefreshRecipe();
            }
        }
        /// <summary>
        /// The database dialog fills the list `r` with the recipes the user picks, and each one
        /// opens in its own new tab.
        /// </summary>
        void OnOpenRecipesFromDatabase(object sender, EventArgs e)
        {
            focusPanel.Focus();
            List<Recipe2> r = new List<Recipe2>();
            IngredientDatabaseForm.Apply(false, GetText3(), r);
            RefreshRecipe();
            if (r.Count > 0)
            {
                foreach (Recipe2 rr in r)
                {
                    // New tabs are inserted before the last tab page, and the recipe itself is
                    // kept in the tab's Tag. Selecting index lastTab selects the page just
                    // inserted.
                    int lastTab = recipeTabs.TabPages.Count - 1;
                    rr.NeedSave = false;
                    var newTabPage = new TabPage(rr.Name);
                    newTabPage.Tag = rr;
                    recipeTabs.TabPages.Insert(lastTab, newTabPage);
                    recipeTabs.SelectedIndex = lastTab;
                }
            }
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers and on the rescale row are ignored; the weight row is allowed
            // through.
            if (e.RowIndex < 0 || e.RowIndex > ingredientGrid.Rows.Count - 2) return;
            if (e.ColumnIndex == 0)
            {
                EditSelectedIngredient();
                currentRecipe.NeedSave = true;
                
            }
            else if (e.ColumnIndex == 1)
            {
                // The weight column opens a unit converter that uses the ingredient's
                // grams-per-millilitre value. Writing the result into the cell raises
                // OnCellValueChanged, which applies it to the ingredient and records undo just as
                // a typed entry would.
                if (ingredientGrid.SelectedCells.Count <= 0) return;
                int i = ingredientGrid.SelectedCells[0].RowIndex;
                if (i < 0 || i >= currentRecipe.ingredients.Count) return;
                Ingredient2 ingredient = currentRecipe.ingredients[i];
                if (
                    ConvertForm.Convert(ingredient.Name, ingredient.Weight, ingredient.GramPermL, out double newValue))
                {
                    ingredientGrid.Rows[i].Cells[1].Value = newValue.ToString(GetText101(), CultureInfo.InvariantCulture);
                    ingredientGrid.ClearSelection();
                    ingredientGrid.Rows[i].Cells[0].Selected = true;
                    currentRecipe.NeedSave = true;
                    RefreshRecipeRows();
                }
            }
        }
        /// <summary>
        /// Keeps recentFileIds as a most-recent-first list without duplicates: an existing id is
        /// moved to the front. Once the list passes 30 entries it is cut at index 29, so 31 entries
        /// become 29.
        /// </summary>
        void PushRecentRecipe(int lastId)
        {
            if (recentFileIds.Contains(lastId))
            {
                recentFileIds.Remove(lastId);
            }
            recentFileIds.Insert(0, lastId);
            if (recentFileIds.Count > 30)
            {
                recentFileIds.RemoveRange(29, recentFileIds.Count - 29);
            }
        }
        /// <summary>
        /// Always asks for a name and inserts a new database record, taking the returned id.
        /// TrySaveRecipe instead updates the existing record when the recipe already has one.
        /// Cancelling, or a trimmed name equal to the GetText3 value, saves nothing.
        /// </summary>
        private void OnSaveRecipe(object sender, EventArgs e)
        {
            focusPanel.Focus();
            string newName = currentRecipe.Name;
            if (InputStringForm.Apply(LocalizedLabels.Save, ref newName, false))
            {
                newName = newName.Trim();
                if (newName == GetText3()) return;
                currentRecipe.Name = newName;
                currentRecipe.SQLITEID = SqliteDatabase.InsertRecipe(currentRecipe);
                currentRecipe.NeedSave = false;
                RecipeLabel = currentRecipe.Name;
                PushRecentRecipe(currentRecipe.SQLITEID);
            }
        }

        private void OnOpenRecipeClick(object sender, EventArgs e)
        {
            BrowseRecipes();
        }
        void BrowseRecipes()
        {
            focusPanel.Focus();
            List<Recipe2> recipes = RecipeDBForm.Apply(true);
            if (recipes != null)
            {
                foreach (Recipe2 recipe in recipes)
                {
                    OpenRecipe(recipe);
                }
            }
        }
        /// <summary>
        /// The recipe is pushed onto the recent list first. It replaces the current recipe when
        /// both share a database id, or when the current one is empty and unchanged. In that case
        /// its settings are loaded, the undo history is reset and the view is redrawn. Otherwise it
        /// opens in a new tab before the last page.
        /// </summary>
        public void OpenRecipe(Recipe2 r)
        {
            PushRecentRecipe(r.SQLITEID);
            if (currentRecipe.SQLITEID == r.SQLITEID || (currentRecipe.ingredients.Count <= 0 && !currentRecipe.NeedSave))
            {
                currentRecipe = r;
                LoadRecipeSettings();
                currentRecipe.NeedSave = false;
                currentRecipe.ResetUndo();
                RefreshRecipe();
                Refresh();
                return;
            }
            int lastTab = recipeTabs.TabPages.Count - 1;
            r.NeedSave = false;
            var newTabPage = new TabPage(r.Name);
            newTabPage.Tag = r;
            recipeTabs.TabPages.Insert(lastTab, newTabPage);
            recipeTabs.SelectedIndex = lastTab;
        }
        private void OnOpenHelpLink(object sender, EventArgs e)
        {
            focusPanel.Focus();
            Process.Start(GetText848());
        }
        private void OnRefreshClick(object sender, EventArgs e)
        {
            RefreshRecipeRows();
        }
        private void OnAddIngredientClick(object sender, EventArgs e)
        {
            focusPanel.Focus();
            AddIngredientsFromDatabase();
        }
        /// <summary>
        /// Inserts the chosen database ingredients just after the selected row, or appends them
        /// when nothing is selected. A selection in the special rows is moved to the last
        /// ingredient row (Rows.Count - 3), so nothing lands after the totals.
        /// </summary>
        void AddIngredientsFromDatabase()
        {
            List<Ingredient2> selected = IngredientDatabaseForm.Apply(true, GetText3(), null);
            if (selected.Count <= 0) return;
            int row = -1;
            if (ingredientGrid.SelectedCells.Count > 0)
            {
                row = ingredientGrid.SelectedCells[0].RowIndex;
            }
            if (row >= ingredientGrid.Rows.Count - 2)
            {
                row = ingredientGrid.Rows.Count - 3;
            }
            if (row >= 0)
            {
                // Each item is inserted at the same index row + 1, so the list is reversed first
                // to keep the chosen order. Example: [A, B] with row 2 inserts B at 3 and then A
                // at 3, giving A at 3 and B at 4.
                selected.Reverse();
                foreach (Ingredient2 ingredient in selected)
                {
                    currentRecipe.ingredients.Insert(row + 1, ingredient);
                }
            }
            else
            {
                foreach (Ingredient2 ingredient in selected)
                {
                    currentRecipe.ingredients.Add(ingredient);
                }
            }
            currentRecipe.NeedSave = true;
            RefreshRecipe();
            ingredientGrid.ClearSelection();
            // After the redraw, the weight cell at row + 1 is selected and put into edit mode so
            // an amount can be typed right away.
            ingredientGrid.Rows[row + 1].Cells[1].Selected = true;
            ingredientGrid.BeginEdit(true);
        }
        private void OnRemoveIngredientClick(object sender, EventArgs e)
        {
            focusPanel.Focus();
            RemoveSelectedIngredient();
        }
        /// <summary>
        /// Removes the ingredient in the selected row, then moves the selection to the same index,
        /// or to the new last ingredient when the removed row was the last one. An empty recipe
        /// leaves no selection.
        /// </summary>
        void RemoveSelectedIngredient()
        {
            if (ingredientGrid.SelectedCells.Count <= 0) return;
            currentRecipe.NeedSave = true;
            int row = ingredientGrid.SelectedCells[0].RowIndex;
            if (row >= ingredientGrid.Rows.Count - 2) return;
            if (row >= 0 && row < currentRecipe.ingredients.Count)
            {
                currentRecipe.ingredients.RemoveAt(row);
            }
            if (row >= currentRecipe.ingredients.Count)
            {
                row = currentRecipe.ingredients.Count - 1;
            }
            RefreshRecipe();
            if (row >= 0)
            {
                ingredientGrid.ClearSelection();
                ingredientGrid.Rows[row].Cells[0].Selected = true;
            }
        }
        private void OnReverseEngineerClick(object sender, EventArgs e)
        {
            focusPanel.Focus();
            // The reverse-engineer dialog receives the current recipe and CompareInfo and may
            // return a replacement recipe. A replacement gets a copy of the current undo history
            // and a new undo step, so the change can be undone.
            if (currentRecipe.ingredients.Count <= 0) return;
            Recipe2 result = ReverseEngineerForm.Apply(currentRecipe, CompareInfo);
            if (result != null)
            {
                result.UndoHistory = new UndoRedo(currentRecipe.UndoHistory);
                currentRecipe = result;
                currentRecipe.NeedSave = true;
                currentRecipe.AddUndo();
            }
            RefreshRecipe();
        }
        /// <summary>
        /// Any unsaved changes are offered for saving before the chosen standard recipe replaces
        /// the current one in the same tab.
        /// </summary>
        private void OnStandardRecipeClick(object sender, EventArgs e)
        {
            Recipe2 standard = StandardRecipesForm.Apply();
            if (standard != null)
            {
                PromptSaveChanges();
                currentRecipe = standard;
                RecipeLabel = currentRecipe.Name;
                RefreshRecipe();
            }
        }
        private void OnMoveIngredientUp(object sender, EventArgs e)
        {
            focusPanel.Focus();
            // Works only with exactly one selected cell, and only on ingredient rows from index 1
            // on. The ingredient is swapped with the one above, and the selection follows it.
            if (ingredientGrid.SelectedCells.Count != 1) return;
            int row = ingredientGrid.SelectedCells[0].RowIndex;
            if (row >= ingredientGrid.Rows.Count - 2) return;
            if (row < 1 || row >= currentRecipe.ingredients.Count) return;
            currentRecipe.NeedSave = true;
            Ingredient2 previous = currentRecipe.ingredients[row - 1];
            currentRecipe.ingredients[row - 1] = currentRecipe.ingredients[row];
            currentRecipe.ingredients[row] = previous;
            RefreshRecipe();
            ingredientGrid.ClearSelection();
            ingredientGrid.Rows[row - 1].Cells[0].Selected = true;
        }
        private void OnMoveIngredientDown(object sender, EventArgs e)
        {
            focusPanel.Focus();
            // Works only with exactly one selected cell, and not on the last ingredient. The
            // ingredient is swapped with the one below, and the selection follows it.
            if (ingredientGrid.SelectedCells.Count != 1) return;
            int row = ingredientGrid.SelectedCells[0].RowIndex;
            if (row >= ingredientGrid.Rows.Count - 2) return;
            if (row < 0 || row >= currentRecipe.ingredients.Count - 1) return;
            currentRecipe.NeedSave = true;
            Ingredient2 next = currentRecipe.ingredients[row + 1];
            currentRecipe.ingredients[row + 1] = currentRecipe.ingredients[row];
            currentRecipe.ingredients[row] = next;
            RefreshRecipe();
            ingredientGrid.ClearSelection();
            ingredientGrid.Rows[row + 1].Cells[0].Selected = true;
        }
        private void OnNewRecipeFromStandardClick(object sender, EventArgs e)
        {
            NewRecipeFromStandard();
        }
        /// <summary>
        /// Clears the chosen standard recipe's Info text. It then applies the same rule as
        /// OpenRecipe: the recipe replaces an empty, unchanged current recipe, or otherwise opens
        /// in a new tab.
        /// </summary>
        void NewRecipeFromStandard()
        {
            focusPanel.Focus();
            Recipe2 standard = StandardRecipesForm.Apply();
            if (standard != null)
            {
                standard.Info = GetText3();
                if (currentRecipe.ingredients.Count <= 0 && !currentRecipe.NeedSave)
                {
                    currentRecipe = standard;
                    currentRecipe.NeedSave = false;
                    currentRecipe.ResetUndo();
                    LoadRecipeSettings();
                    RecipeLabel = currentRecipe.Name;
                    RefreshRecipe();
                    return;
                }
                int lastTab = recipeTabs.TabPages.Count - 1;
                standard.NeedSave = false;
                var newTabPage = new TabPage(standard.Name);
                newTabPage.Tag = standard;
                recipeTabs.TabPages.Insert(lastTab, newTabPage);
                recipeTabs.SelectedIndex = lastTab;
            }
        }
        void PromptSaveChanges()
        {
            // Asks only when there are unsaved changes and the recipe's file exists, with No as
            // the default answer. Answering Yes saves to that file.
            if (currentRecipe.NeedSave && File.Exists(currentRecipe.Filename) && MessageBox.Show(LocalizedLabels.SaveChangesQ, currentRecipe.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                currentRecipe.Save(currentRecipe.Filename);
            }
        }
        /// <summary>
        /// Uses a temporary RichTextBox, disposed after use, to turn RTF into plain text.
        /// </summary>
        public static string RtfToText(string rtf)
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.Rtf = rtf; // Set the RTF content
                return rtb.Text; // Extract plain text
            }
        }
        public static string TxtToHtml(string txt)
        {
            // The text is HTML-encoded first, so the literal replacement and the regex replacement
            // that follow act on encoded text.
            txt = HttpUtility.HtmlEncode(txt).Replace(GetText281(), GetText849());
            return Regex.Replace(txt, GetText850(), GetText851());
        }
        /// <summary>
        /// Builds the print page as one concatenated string from the layout choices returned by
        /// DesignPrintForm.GetPrint. selectMode 0 to 7 picks the header and row columns. Modes 5 to
        /// 7 list each ingredient scaled to one, two or three target weights, mode 4 copies the
        /// visible grid columns, and the others use the calculated ingredient data. Optional
        /// sections follow for info and notes, add-ins and chosen summary values.
        /// </summary>
        public string CreateHtmlTable(Recipe2 standard)
        {
            bool showMethodsInfo, showStandardSettings;
            double newWeight, secondWeight, thirdWeight;
            int selectMode;
            List<String> selectedColumns = DesignPrintForm.GetPrint(out selectMode, out showMethodsInfo, out showStandardSettings, out newWeight, out secondWeight, out thirdWeight);
            string sb = GetText852();
            sb += GetText853();
            sb += GetText854();
            sb += GetText855();
            sb += GetText856();
            sb += GetText857();
            sb += GetText858();
            sb += GetText859();
            sb += GetText860();
            sb += GetText861();
            sb += GetText862();
            sb += GetText863();
            sb += GetText864();
            sb += GetText865();
            sb += GetText866();
            sb += GetText867();
            sb += GetText868();
            sb += GetText869();
            sb += GetText870();
            sb += GetText871();
            sb += standard.Name;
            sb += GetText872();
            // Info and the RTF notes are included only when enabled and when they differ from the
            // GetText3 value. Both pass through TxtToHtml so their text is encoded; the RTF is
            // first reduced to plain text.
            if (showStandardSettings)
            {
                if (standard.Info != GetText3())
                {
                    sb += GetText873();
                    sb += TxtToHtml(standard.Info);
                    sb += GetText874();
                }
                if (standard.Rtf != GetText3())
                {
                    sb += GetText875();
                    sb += TxtToHtml(RtfToText(standard.Rtf));
                    sb += GetText876();
                }
            }
            sb += GetText877();
            if (selectMode == 0)
            {
                sb += GetText878();
                sb += LocalizedLabels.Ingredient;
                sb += GetText879();
                sb += LocalizedLabels.Weight;
                sb += GetText880();
                sb += LocalizedLabels.Amount;
                sb += GetText881();
            }
            else if (selectMode == 1)
            {
                sb += GetText878();
                sb += LocalizedLabels.Ingredient;
                sb += GetText879();
                sb += LocalizedLabels.Weight;
                sb += GetText880();
                sb += LocalizedLabels.Amount;
                sb += GetText882();
                sb += LocalizedLabels.Cost;
                sb += GetText883();
            }
            else if (selectMode == 2)
            {
                sb += GetText878();
                sb += LocalizedLabels.Ingredient;
                sb += GetText879();
                sb += LocalizedLabels.Weight;
                sb += GetText880();
                sb += LocalizedLabels.Cost;
                sb += GetText883();
            }
            else if (selectMode == 3)
            {
                sb += GetText878();
                sb += LocalizedLabels.Ingredient;
                sb += GetText879();
                sb += LocalizedLabels.Weight;
                sb += GetText884();
            }
            else if (selectMode == 4)
            {
                sb += GetText885();
                foreach (DataGridViewColumn col in ingredientGrid.Columns)
                {
                    if (col.Visible)
                    {
                        sb += GetText886() + col.HeaderText + GetText887();
                    }
                }
                sb += GetText888();
            }
            else if (selectMode == 5)
            {
                sb += GetText878();
                sb += LocalizedLabels.Ingredient;
                sb += GetText879();
                sb += newWeight.ToString(GetText742());
                sb += GetText889();
            }
            else if (selectMode == 6)
            {
                sb += GetText878();
                sb += LocalizedLabels.Ingredient;
                sb += GetText879();
                sb += newWeight.ToString(GetText742());
                sb += GetText890();
                sb += secondWeight.ToString(GetText742());
                sb += GetText889();
            }
            else if (selectMode == 7)
            {
                sb += GetText878();
                sb += LocalizedLabels.Ingredient;
                sb += GetText879();
                sb += newWeight.ToString(GetText742());
                sb += GetText890();
                sb += secondWeight.ToString(GetText742());
                sb += GetText890();
                sb += thirdWeight.ToString(GetText742());
                sb += GetText889();
            }
            RecipeInfo2 r2 = standard.Calc(true, 4);
            int j = 0;
            double totalWeight = standard.Weight();
            // Each factor is target weight / recipe weight. Example: a 1000 g recipe printed for
            // 2500 g gives 2.5, so a 200 g ingredient is listed as 500 with the GetText26 format.
            double perWeight = newWeight / totalWeight;
            double perSecondWeight = secondWeight / totalWeight;
            double perThirdWeight = thirdWeight / totalWeight;
            if (selectMode == 5 || selectMode == 6 || selectMode == 7)
            {
                foreach (Ingredient2 ing in standard.ingredients)
                {
                    string first = (ing.Weight * perWeight).ToString(GetText26(), CultureInfo.InvariantCulture);
                    string second = (ing.Weight * perSecondWeight).ToString(GetText26(), CultureInfo.InvariantCulture);
                    string third = (ing.Weight * perThirdWeight).ToString(GetText26(), CultureInfo.InvariantCulture);
                    if (selectMode == 5)
                    {
                        sb += GetText891() + ing.Name + GetText892() + first + GetText893();
                    }
                    else if (selectMode == 6)
                    {
                        sb += GetText891() + ing.Name + GetText892() + first + GetText892() + second + GetText893();
                    }
                    else if (selectMode == 7)
                    {
                        sb += GetText891() + ing.Name + GetText892() + first + GetText892() + second + GetText892() + third + GetText893();
                    }
                }
                
            }
            else
            {
                foreach (RecipeData d in r2.GetIngredients(standard.ingredients))
                {

                    if (selectMode == 0)
                    {
                        sb += GetText891() + d.Name + GetText892() + d.Value1 + GetText892() + d.Value2 + GetText893();
                    }
                    else if (selectMode == 1)
                    {
                        sb += GetText891() + d.Name + GetText892() + d.Value1 + GetText892() + d.Value2 + GetText892() + d.Cost + GetText893();
                    }
                    else if (selectMode == 2)
                    {
                        sb += GetText891() + d.Name + GetText892() + d.Value1 + GetText892() + d.Cost + GetText893();
                    }
                    else if (selectMode == 3)
                    {
                        sb += GetText891() + d.Name + GetText892() + d.Value1 + GetText893();
                    }
                    else if (selectMode == 4)
                    {
                        // In mode 4 the counter j walks grid rows in step with the calculated
                        // ingredient list. The values are read straight from the grid cells of
                        // every visible column, so the page matches what the grid shows.
                        sb += GetText894();
                        for (int i=0;i<ingredientGrid.Columns.Count;i++)
                        {
                            if (ingredientGrid.Columns[i].Visible)
                            {
                                sb += GetText895() + ingredientGrid.Rows[j].Cells[i].Value.ToString() + GetText896();
                            }
                        }
                        sb += GetText888();
                        j++;
                    }
                }
            }
            sb += GetText897();
            if (showMethodsInfo && standard.addins.Count > 0)
            {
                sb += GetText878();
                sb += LocalizedLabels.AddIns;
                sb += GetText879();
                sb += LocalizedLabels.Weight;
                sb += GetText898();
                foreach (var addins in standard.addins)
                {
                    sb += GetText891() + addins.Name + GetText892() + addins.WeightStr + GetText892() + addins.Comment + GetText893();
                }
                sb += GetText897();
            }
            // The chosen summary values follow the order of selectedColumns. Each is matched
            // against the translated names of the calculated data, and only the first match is
            // printed.
            if (selectedColumns.Count > 0)
            {
                sb += GetText878();
                sb += LocalizedLabels.Name;
                sb += GetText879();
                sb += LocalizedLabels.Amount;
                sb += GetText883();
                List<RecipeData> recipeDatas = r2.GetData(true);
                foreach (var column in selectedColumns)
                {
                    foreach (RecipeData recipeData in recipeDatas)
                    {
                        string s = Translator.GetString(recipeData.Name);
                        if (s == column)
                        {
                            sb += GetText891() + s + GetText892() + recipeData.Value1 + GetText893();
                            break;
                        }
                    }
                }
            }
            sb += GetText899();
            sb += GetText900();
            return sb;
        }
        private void OnPrintClick(object sender, EventArgs e)
        {
            SaveCurrentRecipe();
        }
        /// <summary>
        /// Saves a recipe to the database, first merging its newline-separated tags into RTAGS. An
        /// existing id is updated, and if the update reports failure a new record is inserted and
        /// its id kept. A recipe without an id needs a name first. Returns false when the name
        /// prompt is cancelled or the name equals the GetText3 value, and true otherwise.
        /// </summary>
        bool TrySaveRecipe(Recipe2 standard)
        {
            focusPanel.Focus();
            var splitedTags = standard.Tags.Split('\n');
            foreach (var v in splitedTags)
            {
                string z = v.Trim();
                if (z != GetText3())
                {
                    RTAGS.Add(z);
                }
            }
            // Sorting before Distinct leaves RTAGS sorted and free of duplicates, because Distinct
            // keeps the first occurrence in order.
            RTAGS.Sort();
            RTAGS = RTAGS.Distinct().ToList();
            if (standard.SQLITEID >= 0)
            {
                if (!SqliteDatabase.UpdateRecipe(standard))
                {
                    standard.SQLITEID = SqliteDatabase.InsertRecipe(standard);
                }
                standard.NeedSave = false;
                PushRecentRecipe(standard.SQLITEID);
            }
            else
            {
                string newName = standard.Name;
                if (InputStringForm.Apply(LocalizedLabels.Save, ref newName, false))
                {
                    newName = newName.Trim();
                    if (newName == GetText3()) return false;
                    standard.Name = newName;
                    standard.SQLITEID = SqliteDatabase.InsertRecipe(standard);
                    standard.NeedSave = false;
                    RecipeLabel = currentRecipe.Name;
                    PushRecentRecipe(standard.SQLITEID);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        void SaveCurrentRecipe()
        {
            TrySaveRecipe(currentRecipe);
        }
    }
}
