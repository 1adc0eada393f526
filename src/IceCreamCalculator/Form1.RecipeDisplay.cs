/*
 * Shows the current ice cream recipe in a grid, with one row per ingredient and two trailing
 * summary rows. It also fills the freezing-curve chart, the balance chart, the summary grid, the
 * data panels and the nutrition labels from one RecipeInfo2 computed by currentRecipe.Calc.
 * LoadIngredientDatabase builds the ingredient list and the IngredientsByGuid lookup.
 * BuildIngredientColumns must run before any refresh, because the refresh methods find cells by
 * the column names it assigns. RefreshRecipe rebuilds the rows and then calls RefreshRecipeRows,
 * which fills them in. The isUpdating flag, shared by the two refresh methods, stops
 * RefreshRecipeRows from recalculating while RefreshRecipe resets the evaporation input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Localization;

namespace IceCreamCalculator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Win32 SendMessage import with a bool wParam. This file sends message 11 with false
        /// before a bulk grid rebuild and with true after it, then calls Refresh.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int msg, bool wParam, int lParam);

        /// <summary>
        /// Column order here is the display order. Each column's name is the StringTable key that
        /// RefreshRecipeRows later passes to Cells[...], so the name used here and the lookup there
        /// must stay the same.
        /// </summary>
        private void BuildIngredientColumns()
        {
            DataGridView grid = ingredientGrid;
            grid.Columns.Clear();
            AddColumn(grid, StringTable.GetText809(), LocalizedLabels.Ingredient, 200);
            // Only this column and the next one pass false for isReadOnly, so they are the only
            // cells a user can edit; every other column keeps the default of read-only.
            AddColumn(grid, StringTable.GetText30(), LocalizedLabels.Weight + StringTable.GetText820(), 100, false);
            AddColumn(grid, StringTable.GetText810(), LocalizedLabels.Wpr, 50, false);
            AddColumn(grid, StringTable.GetText819(), StringTable.GetText819(), 50);
            AddColumn(grid, StringTable.GetText811(), LocalizedLabels.WWater, 70);
            AddColumn(grid, StringTable.GetText182(), LocalizedLabels.Category, 100);
            AddColumn(grid, StringTable.GetText124(), LocalizedLabels.ButterFat, 70);
            AddColumn(grid, StringTable.GetText618(), LocalizedLabels.CocoaFat, 70);
            AddColumn(grid, StringTable.GetText341(), LocalizedLabels.Fat, 50);
            AddColumn(grid, StringTable.GetText146(), LocalizedLabels.TotalFat, 70);
            AddColumn(grid, StringTable.GetText172(), LocalizedLabels.Protein, 70);
            AddColumn(grid, StringTable.GetText32(), LocalizedLabels.Sugar, 70);
            AddColumn(grid, StringTable.GetText165(), LocalizedLabels.Lactose, 70);
            AddColumn(grid, StringTable.GetText812(), LocalizedLabels.TotalSugar, 100);
            AddColumn(grid, StringTable.GetText123(), LocalizedLabels.MSNF, 50);
            AddColumn(grid, StringTable.GetText629(), LocalizedLabels.OtherSolids, 100);
            AddColumn(grid, StringTable.GetText654(), LocalizedLabels.CocoaSolids, 100);
            AddColumn(grid, StringTable.GetText189(), LocalizedLabels.Stabilizers, 100);
            AddColumn(grid, StringTable.GetText190(), LocalizedLabels.Emulsifiers, 100);
            AddColumn(grid, StringTable.GetText214(), LocalizedLabels.TSNF, 50);
            AddColumn(grid, StringTable.GetText125(), LocalizedLabels.TotalSolids, 100);
            AddColumn(grid, StringTable.GetText192(), LocalizedLabels.Salt, 50);
            AddColumn(grid, StringTable.GetText193(), LocalizedLabels.Alcohol, 70);
            AddColumn(grid, StringTable.GetText158(), LocalizedLabels.Water, 70);
            AddColumn(grid, StringTable.GetText813(), LocalizedLabels.FWater, 70);
            AddColumn(grid, StringTable.GetText814(), LocalizedLabels.KCAL, 50);
            AddColumn(grid, StringTable.GetText815(), LocalizedLabels.KJ, 50);
            AddColumn(grid, StringTable.GetText816(), LocalizedLabels.HF + StringTable.GetText821(), 50);
            AddColumn(grid, StringTable.GetText817(), LocalizedLabels.PAC + StringTable.GetText821(), 50);
            AddColumn(grid, StringTable.GetText818(), LocalizedLabels.POD + StringTable.GetText821(), 50);
            AddColumn(grid, StringTable.GetText194(), LocalizedLabels.HF, 50);
            AddColumn(grid, StringTable.GetText34(), LocalizedLabels.PAC, 50);
            AddColumn(grid, StringTable.GetText35(), LocalizedLabels.POD, 50);
            AddColumn(grid, StringTable.GetText215(), LocalizedLabels.Cost, 50);
        }

        /// <summary>
        /// Adds a column whose Name is text and whose header is header, and returns nothing. A
        /// positive width fixes the width and turns off auto-sizing. Zero or a negative width sizes
        /// the column to its header instead, for example AddColumn(g, k, "Fat", 0).
        /// </summary>
        private void AddColumn(DataGridView dataGridView, string text, string header, int width, bool isReadOnly = true)
        {
            var columnIndex = dataGridView.Columns.Add(text, header);
            // Automatic sort mode lets a click on the header sort the rows by that column.
            dataGridView.Columns[columnIndex].SortMode = DataGridViewColumnSortMode.Automatic;
            if (width > 0)
            {
                dataGridView.Columns[columnIndex].Width = width;
                dataGridView.Columns[columnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            else
            {
                dataGridView.Columns[columnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            }
            dataGridView.Columns[columnIndex].ReadOnly = isReadOnly;
        }

        /// <summary>
        /// Replaces database with a new list and rebuilds IngredientsByGuid from it. The standard
        /// list comes from SQL, or from a cached file when SQL returns no rows. Every extra file in
        /// the common application data folder that matches the pattern is then appended, except
        /// three reserved names. Last, the list is sorted, missing guids are filled in, and names
        /// are optionally translated.
        /// </summary>
        private void LoadIngredientDatabase()
        {
            database = new List<Ingredient2>();
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringTable.GetText42());
            if (!HideStandardDatabase)
            {
                // The info form is shown only around the standard load and is disposed before the
                // extra files are read.
                var infoForm = ICEAPI.ShowInfoMessage(LocalizedLabels.LoadingDatabase + StringTable.GetText41(), 4);
                database = ICEAPI.SQLIngredients2();
                // An empty SQL result falls back to the cached file, if it exists. A non-empty
                // result is written back to that same file as a Recipe2, which keeps the fallback
                // current for the next run.
                if (database.Count <= 0)
                {
                    if (File.Exists(folder + StringTable.GetText822()))
                    {
                        database = ICEAPI.LoadDB(folder + StringTable.GetText822());
                    }
                }
                else
                {
                    new Recipe2
                    {
                        ingredients = database,
                    }.Save(folder + StringTable.GetText822());
                }
                infoForm.Dispose();
            }
            // Directory.GetFiles reads the folder even when the standard database is hidden, so
            // the extra files are the only source in that case.
            string[] files = Directory.GetFiles(folder, StringTable.GetText823());
            for (int i = 0; i < files.Length; i++)
            {
                string file = files[i];
                // Skips the cache file name, matched case-sensitively, and two further names
                // compared in upper invariant case, so the extra files never reload the standard
                // list.
                if (!(Path.GetFileNameWithoutExtension(file) == StringTable.GetText824()) && !(Path.GetFileNameWithoutExtension(file).ToUpperInvariant() == StringTable.GetText825()) && !(Path.GetFileNameWithoutExtension(file).ToUpperInvariant() == StringTable.GetText826()))
                {
                    database.AddRange(ICEAPI.LoadDB(file));
                }
            }
            // Sorting happens before the guid pass, so when two ingredients share a guid, the one
            // later in sort order is the one left in IngredientsByGuid.
            database.Sort();
            foreach (Ingredient2 ingredient2 in database)
            {
                // An ingredient whose guid equals the GetText3 string gets a fresh Guid, so every
                // ingredient has its own dictionary key.
                if (ingredient2.guid == StringTable.GetText3())
                {
                    ingredient2.guid = Guid.NewGuid().ToString();
                }
                IngredientsByGuid[ingredient2.guid] = ingredient2;
            }
            if (TranslateIngredients)
            {
                foreach (Ingredient2 ingredient in database)
                {
                    // Names are translated for every ingredient. Category and allergy names are
                    // translated only when DBID is zero or more, and for those the original
                    // category is kept in CategoryUntranslated first.
                    ingredient.Name = Translator.GetString(ingredient.Name);
                    if (ingredient.DBID >= 0)
                    {
                        ingredient.CategoryUntranslated = ingredient.Category;
                        ingredient.Category = Translator.GetString(ingredient.Category);
                        foreach (AllergyInfo allergyInfo in ingredient.Allergy)
                        {
                            allergyInfo.Name = Translator.GetString(allergyInfo.Name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Write-only property that refreshes the selected tab's caption, tooltip and save-state
        /// icons. The caption comes from currentRecipe.Name rather than from the assigned value.
        /// </summary>
        public string RecipeLabel
        {
            set
            {
                // The main tab holds no recipe, so its caption and the button images are left
                // untouched.
                if (recipeTabs.SelectedTab == mainTab)
                {
                    return;
                }
                if (recipeTabs.SelectedTab != null && currentRecipe != null)
                {
                    if (currentRecipe.Name == StringTable.GetText3())
                    {
                        recipeTabs.SelectedTab.Text = LocalizedLabels.Noname;
                    }
                    else
                    {
                        recipeTabs.SelectedTab.Text = currentRecipe.Name;
                    }
                    // An unsaved recipe gets the GetText821 suffix on its caption and the unsaved
                    // images on both buttons. Otherwise the add-panel button still shows unsaved
                    // when HasUnsavedTabs reports another tab with changes.
                    if (currentRecipe.NeedSave)
                    {
                        recipeTabs.SelectedTab.Text += StringTable.GetText821();
                        saveButton.Image = global::Data.LocalizedResources.LoadBitmap11();
                        addPanelButton.Image = global::Data.LocalizedResources.LoadBitmap12();
                    }
                    else
                    {
                        saveButton.Image = global::Data.LocalizedResources.LoadBitmap10();
                        if (HasUnsavedTabs())
                        {
                            addPanelButton.Image = global::Data.LocalizedResources.LoadBitmap12();
                        }
                        else
                        {
                            addPanelButton.Image = global::Data.LocalizedResources.LoadBitmap09();
                        }

                    }
                    recipeTabs.SelectedTab.ToolTipText = StringTable.GetText827() + currentRecipe.SQLITEID;
                    recipeTabs.SelectedTab.Refresh();
                }
            }
        }

        /// <summary>
        /// Rebuilds every grid row from currentRecipe. The order is: refresh each ingredient
        /// through ICEAPI, update the side buttons, remember the selected row, reset the
        /// evaporation input with isUpdating set, add the ingredient rows, add the special rows,
        /// fill in values, and restore the selection.
        /// </summary>
        private void RefreshRecipe()
        {
            foreach (Ingredient2 ingredient2 in currentRecipe.ingredients)
            {
                ICEAPI.UpdateIngredient(ingredient2);
            }
            bool needSave = currentRecipe.NeedSave;
            currentRecipe.NeedSave = needSave;
            UpdateNotesButtonColor();
            UpdateTagButton();
            // The add-ins button turns light green when the recipe has add-ins and goes back to
            // the visual style color otherwise.
            if (currentRecipe.addins.Count > 0)
            {
                addinsButton.BackColor = Color.FromArgb(192, 255, 192);
            }
            else
            {
                addinsButton.UseVisualStyleBackColor = true;
            }
            var selectedRowIndex = -1;
            if (ingredientGrid.SelectedCells.Count > 0)
            {
                selectedRowIndex = ingredientGrid.SelectedCells[0].RowIndex;
            }
            // While isUpdating is true, RefreshRecipeRows returns before recalculating, so setting
            // evaporationInput.Value below does not recompute against a half-built grid.
            isUpdating = true;
            SendMessage(ingredientGrid.Handle, 11, false, 0);
            ingredientGrid.Rows.Clear();
            // Evaportation is a fraction, and the input shows percent, so 0.15 becomes 15. Minimum
            // and Maximum are widened first because NumericUpDown throws when Value is outside its
            // range.
            decimal evaporation = (decimal)(currentRecipe.Evaportation * 100.0);
            if (evaporation < evaporationInput.Minimum)
            {
                evaporationInput.Minimum = evaporation;
            }
            if (evaporation > evaporationInput.Maximum)
            {
                evaporationInput.Maximum = evaporation;
            }
            evaporationInput.Value = (decimal)(currentRecipe.Evaportation * 100.0);
            isUpdating = false;
            foreach (var ingredient in currentRecipe.ingredients)
            {
                AddIngredientRow(ingredient);
            }
            // The two special rows added after the ingredients are the last two rows that
            // RefreshRecipeRows writes the mix totals into.
            AddSpecialRows();
            RefreshRecipeRows();
            RefreshIngredientRows();
            RefreshRecipeRows();
            // The selection is restored only for an index below the ingredient count, so it never
            // lands on one of the special rows. It is skipped if the recipe shrank.
            if (selectedRowIndex >= 0 && selectedRowIndex < currentRecipe.ingredients.Count)
            {
                ingredientGrid.ClearSelection();
                ingredientGrid.Rows[selectedRowIndex].Cells[0].Selected = true;
            }
            SendMessage(ingredientGrid.Handle, 11, true, 0);
            ingredientGrid.Refresh();
            PositionBottomPanel();
            RecipeLabel = currentRecipe.Name;
        }

        /// <summary>
        /// Tints the duplicate button light green when the recipe has tags. When Tags equals the
        /// GetText3 string, the button goes back to the default control color.
        /// </summary>
        private void UpdateTagButton()
        {
            if (currentRecipe.Tags == StringTable.GetText3())
            {
                duplicateButton.UseVisualStyleBackColor = true;
                duplicateButton.BackColor = SystemColors.Control;
                return;
            }
            duplicateButton.BackColor = Color.FromArgb(192, 255, 192);
        }

        private void PositionBottomPanel()
        {
            // Keeps the bottom panel 100 pixels below the grid's current bottom edge. Call it
            // after the grid height changes, as RefreshRecipe does.
            bottomPanel.Location = new Point(0, ingredientGrid.Location.Y + ingredientGrid.Size.Height + 100);
        }

        /// <summary>
        /// Recalculates the recipe and writes the results into the grid, charts, panels and labels.
        /// The button states and panel visibility are updated before the isUpdating check, so they
        /// change even while RefreshRecipe suppresses the recalculation.
        /// </summary>
        private void RefreshRecipeRows()
        {
            nextButton.Refresh();
            undoButton.Enabled = currentRecipe.UndoHistory.CanUndo();
            redoButton.Enabled = currentRecipe.UndoHistory.CanRedo();
            if (ShowFreezeCurve)
            {
                chartHolder.Visible = true;
            }
            else
            {
                chartHolder.Visible = false;
            }
            allergyPanel.Visible = ShowAllergy;
            nutrientsPanel.Visible = ShowNutrients;
            // The last two grid rows are taken to be the totals row and the percent row.
            // Ingredient i is taken to be grid row i.
            var rowIndex = ingredientGrid.Rows.Count - 2;
            var rowIndex2 = ingredientGrid.Rows.Count - 1;
            if (isUpdating)
            {
                return;
            }
            // Copies the percent back into the recipe before Calc runs, so 15 becomes 0.15.
            currentRecipe.Evaportation = (double)(evaporationInput.Value * 0.01m);
            var recipeInfo = currentRecipe.Calc(true, 4);
            if (recipeInfo.Mix.Weight > 0.0)
            {
                // Caps evaporation at the mix's water share. For example, 600 water in a 1000 mix
                // allows at most 60.
                evaporationInput.Maximum = (decimal)(100.0 * recipeInfo.Mix.Water.WVal / recipeInfo.Mix.Weight);
            }
            recipeTabs.SelectedTab.Tag = currentRecipe;
            var waterBase = recipeInfo.Mix.Weight - recipeInfo.Mix.TotalSolids.WVal;
            // waterBase is the weight minus total solids. With weight 1000, solids 400 and
            // FinalWater 540, waterBase is 600 and evaporatedShare is 0.1.
            var evaporatedShare = 1.0 - recipeInfo.Mix.FinalWater / waterBase;
            amountTextBox.Text = recipeInfo.Mix.FinalWeight.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture);
            var mix = recipeInfo.Mix;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText30()].Value = mix.WeightStr;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText810()].Value = StringTable.GetText828();
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText819()].Value = StringTable.GetText3();
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText811()].Value = StringTable.GetText828();
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText124()].Value = mix.MilkFat.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText618()].Value = mix.CacaoFat.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText172()].Value = mix.Protein.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText341()].Value = mix.OtherFat.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText146()].Value = mix.TotalFat.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText812()].Value = mix.TotalSugars.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText123()].Value = mix.MSNF.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText629()].Value = mix.OtherSolids.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText654()].Value = mix.CacaoSolids.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText189()].Value = mix.Stabilizers.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText190()].Value = mix.Emulsifiers.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText125()].Value = mix.TotalSolids.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText158()].Value = mix.Water.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText813()].Value = mix.FinalWaterStr;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText192()].Value = mix.Salt.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText215()].Value = mix.CostPerKg.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText193()].Value = mix.Alcohol.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText32()].Value = mix.Sugar.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText165()].Value = mix.Lactose.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText814()].Value = mix.Energy.PWStr;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText214()].Value = mix.TSNF.Str;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText816()].Value = mix.HF.ValStr;
            // PAC and POD in the totals row are shown as WVal times 0.1, so a WVal of 250 is shown
            // as 25.
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText817()].Value = (mix.PAC.WVal * 0.1).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText818()].Value = (mix.POD.WVal * 0.1).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            // The second special row holds the per-weight strings from PWStr with the GetText51
            // suffix. Its three last columns are set to the GetText3 string.
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText124()].Value = mix.MilkFat.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText618()].Value = mix.CacaoFat.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText172()].Value = mix.Protein.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText341()].Value = mix.OtherFat.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText146()].Value = mix.TotalFat.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText812()].Value = mix.TotalSugars.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText123()].Value = mix.MSNF.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText629()].Value = mix.OtherSolids.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText654()].Value = mix.CacaoSolids.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText189()].Value = mix.Stabilizers.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText190()].Value = mix.Emulsifiers.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText125()].Value = mix.TotalSolids.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText158()].Value = mix.Water.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText813()].Value = mix.PFinalWaterStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText192()].Value = mix.Salt.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText193()].Value = mix.Alcohol.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText32()].Value = mix.Sugar.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText165()].Value = mix.Lactose.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText214()].Value = mix.TSNF.PWStr + StringTable.GetText51();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText816()].Value = StringTable.GetText3();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText817()].Value = StringTable.GetText3();
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText818()].Value = StringTable.GetText3();
            // remainingShare is the part of each ingredient's water that stays. With 0.1
            // evaporated, an ingredient with 200 water shows 180 in the final-water column.
            var remainingShare = 1.0 - evaporatedShare;
            var allVerified = true;
            for (var i = 0; i < currentRecipe.ingredients.Count; i++)
            {
                var ingredient = currentRecipe.ingredients[i];
                if (!ingredient.Verified)
                {
                    allVerified = false;
                }
                // Per-ingredient PAC, HF and POD are scaled per 1000 of final weight. For example,
                // a PAC WVal of 50 in a 1000 final weight gives 50.
                var pac = 1000.0 * ingredient.PAC.WVal / recipeInfo.Mix.FinalWeight;
                var hf = 1000.0 * ingredient.HF.WVal / recipeInfo.Mix.FinalWeight;
                var pod = 1000.0 * ingredient.POD.WVal / recipeInfo.Mix.FinalWeight;
                // Weight relative to the first ingredient, in percent. If the first weighs 500 and
                // this one 250, the value is 50.
                var relativeWeight = 100.0 * ingredient.Weight / currentRecipe.ingredients[0].Weight;
                var value = relativeWeight.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                ingredientGrid.Rows[i].Cells[StringTable.GetText819()].Value = value;
                // The next column is the ingredient's share of the mix weight, and the one after
                // it is its weight relative to the mix's final water, both in percent.
                ingredientGrid.Rows[i].Cells[StringTable.GetText810()].Value = (100.0 * ingredient.Weight / recipeInfo.Mix.Weight).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                ingredientGrid.Rows[i].Cells[StringTable.GetText811()].Value = (100.0 * ingredient.Weight / recipeInfo.Mix.FinalWater).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                ingredientGrid.Rows[i].Cells[StringTable.GetText158()].Value = ingredient.Water.Str;
                ingredientGrid.Rows[i].Cells[StringTable.GetText813()].Value = (ingredient.Water.WVal * remainingShare).ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                ingredientGrid.Rows[i].Cells[StringTable.GetText194()].Value = hf.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                ingredientGrid.Rows[i].Cells[StringTable.GetText34()].Value = pac.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                ingredientGrid.Rows[i].Cells[StringTable.GetText35()].Value = pod.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            }
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText194()].Value = recipeInfo.Mix.HF.PWStr;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText34()].Value = recipeInfo.Mix.PAC.PWStr;
            ingredientGrid.Rows[rowIndex].Cells[StringTable.GetText35()].Value = recipeInfo.Mix.POD.PWStr;
            // The percent row's PAC cell shows PACn with an explanatory tooltip instead of a
            // per-weight value.
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText34()].Value = recipeInfo.PACn.ToString(StringTable.GetText101(), CultureInfo.InvariantCulture);
            ingredientGrid.Rows[rowIndex2].Cells[StringTable.GetText34()].ToolTipText = StringTable.GetText829();
            // Any exception from the balance chart or the curve series is caught, and the rest of
            // the refresh still runs. Because UpdateCharts runs first, an exception there also
            // leaves the curve series unfilled.
            try
            {
                UpdateCharts(recipeInfo);
                curveChart.Series[StringTable.GetText830()].Points.Clear();
                curveChart.Series[StringTable.GetText284()].Points.Clear();
                curveChart.Series[StringTable.GetText831()].Points.Clear();
                curveChart.Series[StringTable.GetText832()].Points.Clear();
                curveChart.Series[StringTable.GetText833()].Points.Clear();
                curveChart.Series[StringTable.GetText834()].Points.Clear();
                curveChart.Series[StringTable.GetText835()].Points.Clear();
                // The Y range is the same in both units: -30 to 0 in Celsius matches -22 to 32 in
                // Fahrenheit.
                curveChart.ChartAreas[0].AxisY.Minimum = (Celsius ? -30 : -22);
                curveChart.ChartAreas[0].AxisY.Maximum = (Celsius ? 0 : 32);
                // Curves are drawn only when FP lies strictly between -20 and 20, and only when
                // the mix has more than 0.01 water. Otherwise the cleared series stay empty.
                if (recipeInfo.FP > -20.0 && recipeInfo.FP < 20.0)
                {
                    if (CompareInfo != null && recipeInfo.Mix.Water.WVal > 0.01)
                    {
                        var invert = CompareInfo.FreezingCurve.Invert();
                        // Each inverted curve is sampled at x = 0, 2 and so on up to 88, which
                        // gives 45 points. Each value goes through ToDisplayTemperature.
                        for (var j = 0; j < 90; j += 2)
                        {
                            curveChart.Series[StringTable.GetText831()].Points.AddXY(j, ToDisplayTemperature(invert.Get(j)));
                        }
                        invert = CompareInfo.HardnessCurve.Invert();
                        for (var j = 0; j < 90; j += 2)
                        {
                            curveChart.Series[StringTable.GetText832()].Points.AddXY(j, ToDisplayTemperature(invert.Get(j)));
                        }
                    }
                    if (recipeInfo.Mix.Water.WVal > 0.01)
                    {
                        var invert = recipeInfo.FreezingCurve.Invert();
                        for (var j = 0; j < 90; j += 2)
                        {
                            curveChart.Series[StringTable.GetText830()].Points.AddXY(j, ToDisplayTemperature(invert.Get(j)));
                        }
                        invert = recipeInfo.HardnessCurve.Invert();
                        for (var j = 0; j < 90; j += 2)
                        {
                            curveChart.Series[StringTable.GetText284()].Points.AddXY(j, ToDisplayTemperature(invert.Get(j)));
                        }
                        invert = recipeInfo.FreezingCurve2.Invert();
                        for (var j = 0; j < 90; j += 2)
                        {
                            curveChart.Series[StringTable.GetText835()].Points.AddXY(j, ToDisplayTemperature(invert.Get(j)));
                        }
                        // Each serving-temperature point sits at its fixed X from
                        // ServingTempIceCream or ServingTempGelato. Its label comes from
                        // ICEAPI.CtoFstr.
                        curveChart.Series[StringTable.GetText833()].Points.AddXY(ServingTempIceCream, ToDisplayTemperature(recipeInfo.ServingTemp));
                        curveChart.Series[StringTable.GetText833()].Label = ICEAPI.CtoFstr(recipeInfo.ServingTemp);
                        curveChart.Series[StringTable.GetText834()].Points.AddXY(ServingTempGelato, ToDisplayTemperature(recipeInfo.ServingTempGelato));
                        curveChart.Series[StringTable.GetText834()].Label = ICEAPI.CtoFstr(recipeInfo.ServingTempGelato);
                    }
                }
            }
            catch
            {
            }
            // Grid height is 22 pixels per row plus 43, capped at MaxRows rows. For example, 8
            // visible rows give 219.
            var visibleRows = Math.Min(MaxRows, ingredientGrid.Rows.Count);
            ingredientGrid.Size = new Size(ingredientGrid.Width, (visibleRows * 22) + 26 + 17 + 22 - 22);
            try
            {
                FillSummaryGrid(recipeInfo);
            }
            catch
            {
            }
            // ApplyDataPanels also saves the panel layout through SavePanels on every refresh.
            ApplyDataPanels(recipeInfo);
            UpdateNutritionLabels(recipeInfo);
            // The hint turns red if even one ingredient is not Verified. An empty recipe counts as
            // all verified.
            if (allVerified)
            {
                hintLabel.Text = LocalizedLabels.AllIngredientsVerified;
                hintLabel.ForeColor = Color.Green;
                return;
            }
            hintLabel.Text = LocalizedLabels.SomeIngredientsNotVerified;
            hintLabel.ForeColor = Color.Red;
        }

        /// <summary>
        /// Fills the nutrition labels from the mix's per-weight strings, each with a unit suffix.
        /// It then rebuilds commentBox from the categorised ingredient strings, followed by the
        /// contains and traces allergy lists.
        /// </summary>
        private void UpdateNutritionLabels(RecipeInfo2 recipeInfo2)
        {
            energyLabel.Text = recipeInfo2.Mix.Energy.PWStr + StringTable.GetText836();
            energyKjLabel.Text = recipeInfo2.Mix.EnergyKJ.PWStr + StringTable.GetText837();
            fatLabel.Text = recipeInfo2.Mix.TotalFat.PWStr + StringTable.GetText50();
            saturatedFatLabel.Text = recipeInfo2.Mix.SaturatedFat.PWStr + StringTable.GetText50();
            carbohydrateLabel.Text = recipeInfo2.Mix.Carbohydrates.PWStr + StringTable.GetText50();
            carbohydrateEuLabel.Text = recipeInfo2.Mix.CarbohydratesEU.PWStr + StringTable.GetText50();
            sectionLabelEleven.Text = recipeInfo2.Mix.TotalSugars.PWStr + StringTable.GetText50();
            fiberLabel.Text = recipeInfo2.Mix.Fiber.PWStr + StringTable.GetText50();
            proteinLabel.Text = recipeInfo2.Mix.Protein.PWStr + StringTable.GetText50();
            saltLabel.Text = recipeInfo2.Mix.Salt.PWStr + StringTable.GetText50();
            // commentBox is reset first, because each line below appends to its current text.
            commentBox.Text = StringTable.GetText3();
            foreach (var current in recipeInfo2.Mix.IngredientsStringsCategory())
            {
                commentBox.Text = commentBox.Text + current.Key + StringTable.GetText838() + current.Value + StringTable.GetText176();
            }
            commentBox.Text = commentBox.Text + StringTable.GetText176() + LocalizedLabels.Contains + StringTable.GetText838() + recipeInfo2.Mix.AllergyContain();
            commentBox.Text = commentBox.Text + StringTable.GetText176() + LocalizedLabels.Traces + StringTable.GetText838() + recipeInfo2.Mix.AllergyTrace();
        }

        /// <summary>
        /// Matches each DataPanel and ChartPanel to the named values from GetData(true). It removes
        /// DataPanels whose name no longer appears, recomputes formula panels, sets min and max
        /// tooltips, and then saves the panels.
        /// </summary>
        private void ApplyDataPanels(RecipeInfo2 recipeInfo2)
        {
            var data = recipeInfo2.GetData(true);
            var textValues = new Dictionary<string, string>();
            var numericValues = new Dictionary<string, double>();
            var temperatureFlags = new Dictionary<string, bool>();
            // When GetData returns a name twice, the later entry wins in all three dictionaries.
            foreach (var current in data)
            {
                textValues[current.Name] = current.Value1;
                numericValues[current.Name] = current.V;
                temperatureFlags[current.Name] = current.istemp;
            }
            // Obsolete panels are gathered first and removed afterwards, because removing from
            // panelControls inside its own foreach would throw.
            var obsoletePanels = new List<Control>();
            foreach (var panel in panelControls)
            {
                if (panel is DataPanel && !textValues.ContainsKey((panel as DataPanel).DataName))
                {
                    obsoletePanels.Add(panel);
                }
            }
            foreach (var panel in obsoletePanels)
            {
                panelControls.Remove(panel);
                dataPanelHost.Controls.Remove(panel);
            }
            foreach (var control in panelControls)
            {
                if (control is DataPanel)
                {
                    var dataPanel = control as DataPanel;
                    // A missing key or a formula failure inside this try is caught and ignored, so
                    // one bad panel keeps its old values and the loop moves on to the rest.
                    try
                    {
                        dataPanel.DataValue = textValues[dataPanel.DataName];
                        dataPanel.Val = numericValues[dataPanel.DataName];
                        dataPanel.IsTemp = temperatureFlags[dataPanel.DataName];
                        if (dataPanel.UseFormula)
                        {
                            double result;
                            // When the formula succeeds, its result replaces both the numeric and
                            // the text value. When it fails, the text shows LocalizedLabels.Error
                            // and Val keeps the raw data value.
                            if (dataPanel.TryEvaluateFormula(data, out result))
                            {
                                dataPanel.Val = result;
                                dataPanel.DataValue = dataPanel.Val.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                dataPanel.DataValue = LocalizedLabels.Error;
                            }
                        }
                        dataPanel.Width = dataPanel.CalcWidth;
                        dataPanel.Refresh();
                        // The tooltip shows both bounds, or only the enabled one. When neither is
                        // enabled, SetTooltip is not called and any earlier tooltip is left as it
                        // was.
                        if (dataPanel.EnableMin && dataPanel.EnableMax)
                        {
                            dataPanel.SetTooltip(toolTip, dataPanel.MinValue.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText839() + dataPanel.MaxValue.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture));
                        }
                        else if (dataPanel.EnableMin)
                        {
                            dataPanel.SetTooltip(toolTip, StringTable.GetText840() + dataPanel.MinValue.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture));
                        }
                        else if (dataPanel.EnableMax)
                        {
                            dataPanel.SetTooltip(toolTip, StringTable.GetText841() + dataPanel.MaxValue.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture));
                        }

                    }
                    catch
                    {
                    }
                    continue;
                }
                if (control is ChartPanel)
                {
                    var chartPanel = control as ChartPanel;
                    try
                    {
                        foreach (var item in chartPanel.data)
                        {
                            item.DataVal = textValues[item.DataName];
                            item.Val = numericValues[item.DataName];
                        }
                        chartPanel.Refresh();
                    }
                    catch
                    {
                    }
                }
            }
            SavePanels(panelControls);
        }

        private void ProcessControl(Control control)
        {
        }

        /// <summary>
        /// Moves panels so they do not overlap, working top to bottom. Each panel is moved, or only
        /// control when one is given, and it is compared only with the panels above it in sorted
        /// order.
        /// </summary>
        private void ArrangePanels(List<Control> list, Control control = null)
        {
            // Sorting by Top means earlier panels stay put and later ones are pushed clear of
            // them.
            list.Sort((first, second) => first.Top.CompareTo(second.Top));
            for (var j = 0; j < list.Count; j++)
            {
                var panel = list[j];
                if (control == null || panel == control)
                {
                    var rectangle = new Rectangle(panel.Left, panel.Top, panel.Width, panel.Height);
                    var halfWidth = (int)(rectangle.Width * 0.5);
                    var halfHeight = (int)(rectangle.Height * 0.5);
                    var occupied = new List<Rectangle>();
                    for (var k = 0; k < j; k++)
                    {
                        var other = list[k];
                        // Each earlier panel is grown by half the moving panel's size plus 10
                        // pixels on each side. Keeping the moving panel's center outside this area
                        // keeps the two panels apart with at least a 10 pixel gap. For example, a
                        // 100x40 panel against one at (0,0,200,60) gives an area of
                        // (-60,-30,320,120).
                        var area = new Rectangle(other.Left - halfWidth - 10, other.Top - halfHeight - 10, other.Width + halfWidth + halfWidth + 20, other.Height + halfHeight + halfHeight + 20);
                        occupied.Add(area);
                    }
                    if (occupied.Count > 0)
                    {
                        var clipperPolygons = ClipperBoolean.Union(occupied);
                        var center = new Point((int)(rectangle.Left + rectangle.Width * 0.5), (int)(rectangle.Bottom - rectangle.Height * 0.5));
                        // The union of all grown areas is searched for the nearest point outside
                        // it, and the panel is shifted by the offset from its center to that
                        // point.
                        var target = ClipperBoolean.NearestPointOutside(center, clipperPolygons);
                        panel.Location = new Point((int)(rectangle.Location.X + target.X - center.X), (int)(rectangle.Location.Y + target.Y - center.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Lists the values named by DesignG2Form.GetActiveG2Names, in that order. Names missing
        /// from GetData are skipped, and each label is translated.
        /// </summary>
        private void FillSummaryGrid(RecipeInfo2 recipeInfo2)
        {
            var data = recipeInfo2.GetData(true);
            var values = new Dictionary<string, string>();
            foreach (var current in data)
            {
                values[current.Name] = current.Value1;
            }
            SendMessage(historyGrid.Handle, 11, false, 0);
            historyGrid.Rows.Clear();
            foreach (var name in DesignG2Form.GetActiveG2Names())
            {
                if (values.ContainsKey(name))
                {
                    historyGrid.Rows.Add(
                        Translator.GetString(name),
                        values[name]
                    );
                }
            }
            SendMessage(historyGrid.Handle, 11, true, 0);
            historyGrid.Refresh();
        }

        /// <summary>
        /// Plots one balance-chart point per DesignChartForm entry, at item.Val. The point is
        /// colored red when CheckRange is negative and green when it is positive; zero keeps the
        /// default color.
        /// </summary>
        private void UpdateCharts(RecipeInfo2 recipeInfo2)
        {
            var chartData = recipeInfo2.ChartData();
            balanceChart.Titles[0].Text = Translator.GetString(ChartName);
            balanceChart.Series[StringTable.GetText842()].Points.Clear();
            foreach (var item in DesignChartForm.GetChart())
            {
                // chartData[item.Key] throws for a key that ChartData lacks. RefreshRecipeRows
                // calls this method inside a try, so such an exception is caught there.
                balanceChart.Series[StringTable.GetText842()].Points.AddXY(item.Val, chartData[item.Key]);
                var rangeCheck = item.CheckRange(chartData[item.Key]);
                if (rangeCheck < 0)
                {
                    balanceChart.Series[StringTable.GetText842()].Points[balanceChart.Series[StringTable.GetText842()].Points.Count - 1].Color = Color.FromArgb(255, 100, 100);
                }
                else if (rangeCheck > 0)
                {
                    balanceChart.Series[StringTable.GetText842()].Points[balanceChart.Series[StringTable.GetText842()].Points.Count - 1].Color = Color.FromArgb(90, 240, 100);
                }
            }
            // The comparison series is always cleared, and refilled only when CompareInfo is set.
            balanceChart.Series[StringTable.GetText830()].Points.Clear();
            if (CompareInfo != null)
            {
                chartData = CompareInfo.ChartData();
                foreach (var item in DesignChartForm.GetChart())
                {
                    balanceChart.Series[StringTable.GetText830()].Points.AddXY(item.Val, chartData[item.Key]);
                }
            }
        }

        /// <summary>
        /// Converts Celsius to Fahrenheit when Celsius is false, so -18 becomes -0.4. Otherwise the
        /// value is returned unchanged.
        /// </summary>
        private double ToDisplayTemperature(double num)
        {
            if (!Celsius)
            {
                return num * 1.8 + 32.0;
            }
            return num;
        }
    }
}
