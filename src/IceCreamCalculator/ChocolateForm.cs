/*
 * Builds a chocolate recipe from stored chocolate ingredients. Each grid row holds its own copy of
 * an ingredient in its Tag, and its cells show fat, carbohydrate, sugar and protein percentages
 * and the ingredient's share of the mix. Adding a row, picking an ingredient, validating a cell,
 * deleting, normalizing and optimizing all end by calling Calculate, which copies cell text back
 * into the Tag objects, sums weighted totals, colours the checks and refreshes the derived boxes.
 * Combo items are added in the same order as chocolateIngredients, and the selection code depends
 * on that order. Done builds an Ingredient2 with ProduceIngredient, and Apply returns it to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    public class ChocolateForm : Form
    {
        /// <summary>
        /// Master list as last loaded from ICEAPI; position i matches combo item i. Rows never hold
        /// these objects, only copies, so this list is not changed by grid edits.
        /// </summary>
        private List<ChocolateIngredient> chocolateIngredients = new List<ChocolateIngredient>();
        /// <summary>
        /// Result read by Apply; it stays null unless DoneButton_Click runs.
        /// </summary>
        public Ingredient2 resing;
        /// <summary>
        /// Translation runs after InitializeComponent because it needs the designer-created
        /// controls to exist.
        /// </summary>
        public ChocolateForm()
        {
            InitializeComponent();
            Translator.TranslateControl(this);
        }
        /// <summary>
        /// Shows the form modally and returns the built ingredient when the dialog ends with OK;
        /// Cancel or closing the window returns null. The form is disposed when the using block
        /// ends, after resing has been read.
        /// </summary>
        public static Ingredient2 Apply()
        {
            using (ChocolateForm form = new ChocolateForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.resing;
                }
            }
            return null;
        }

        /// <summary>
        /// Calculate runs here with an empty grid, so the totals start at zero and the derived
        /// boxes reflect the initial target box text.
        /// </summary>
        private void ChocolateForm_Load(object sender, EventArgs e)
        {
            // load the ingredient list
            chocolateIngredients = ICEAPI.LoadChocolateIngredients();
            // get the combo box
            DataGridViewComboBoxColumn ingredientCombo = (DataGridViewComboBoxColumn)resDataGridView.Columns[0];
            // add the ingredients
            foreach (var ingredient in chocolateIngredients)
            {
                // The order of the combo items must match chocolateIngredients, because selection
                // handling indexes chocolateIngredients by the combo's SelectedIndex.
                ingredientCombo.Items.Add(ingredient.TName);
            }
            // calculate the sums
            Calculate();
        }

        private void DataGridView(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Only when the ingredient editor reports success are the list and combo items rebuilt,
        /// clearing the combo first so the item order matches the reloaded list again. Rows already
        /// in the grid keep the Tag copies they had.
        /// </summary>
        private void AddRowButton_Click(object sender, EventArgs e)
        {
            // first show the new ingredient form
            if (ChocolateIngredientForm.Apply())
            {
                // get the new list of ingredients
                chocolateIngredients = ICEAPI.LoadChocolateIngredients();
                // get the combo box
                DataGridViewComboBoxColumn ingredientCombo = (DataGridViewComboBoxColumn)resDataGridView.Columns[0];
                // add the ingredients
                ingredientCombo.Items.Clear();
                foreach (var ingredient in chocolateIngredients)
                {
                    ingredientCombo.Items.Add(ingredient.TName);
                }
                resDataGridView.Refresh();
            }
        }

        /// <summary>
        /// The grid reuses its editing control, so the handler is removed before it is added; this
        /// keeps a single subscription however often the combo is shown.
        /// </summary>
        private void resDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox box = e.Control as ComboBox;
            if (box != null)
            {
                box.SelectedIndexChanged -= resDataGridView_SelectedIndexChanged;
                box.SelectedIndexChanged += resDataGridView_SelectedIndexChanged;
            }
        }

        private void resDataGridView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Row and index below zero mean there is no row or no selection yet, and nothing is
            // changed.
            int row = (sender as DataGridViewComboBoxEditingControl).EditingControlRowIndex;
            if (row < 0) return;
            int index = (sender as DataGridViewComboBoxEditingControl).SelectedIndex;
            if (index < 0) return;
            // The combo items were added in the same order as chocolateIngredients, so SelectedIndex
            // indexes chocolateIngredients directly. A copy is stored so that edits in the row never
            // change the loaded list.
            ChocolateIngredient ingredient = new ChocolateIngredient(chocolateIngredients[index]);
            DataGridViewRow curRow = resDataGridView.Rows[row];
            curRow.Tag = ingredient;
            // try to keep the amount in grams
            if (resDataGridView.Rows[row].Cells[5].Value != null)
            {
                // Keeps the percentage already typed in the row instead of taking the stored
                // ingredient's value, so changing the ingredient does not reset the share.
                ingredient.Val = ICEAPI.GetWeight(resDataGridView.Rows[row].Cells[5].Value.ToString());
            }
            // Columns 1 to 4 are fat, carbs, sugar and protein, and column 5 is the percentage;
            // each tooltip shows the ingredient's min and max joined by the StringTable.GetText313
            // text.
            curRow.Cells[1].Value = Str(ingredient.Fat);
            curRow.Cells[1].ToolTipText = Str(ingredient.FatMin) + StringTable.GetText313() + Str(ingredient.FatMax);
            curRow.Cells[2].Value = Str(ingredient.Carbs);
            curRow.Cells[2].ToolTipText = Str(ingredient.CarbsMin) + StringTable.GetText313() + Str(ingredient.CarbsMax);
            curRow.Cells[3].Value = Str(ingredient.Sugar);
            curRow.Cells[3].ToolTipText = Str(ingredient.SugarMin) + StringTable.GetText313() + Str(ingredient.SugarMax);
            curRow.Cells[4].Value = Str(ingredient.Protein);
            curRow.Cells[4].ToolTipText = Str(ingredient.ProteinMin) + StringTable.GetText313() + Str(ingredient.ProteinMax);
            curRow.Cells[5].Value = Str(ingredient.Val);
            Calculate();
        }

        /// <summary>
        /// Writes an ingredient into a row with the same column layout as the selection handler; it
        /// does not touch column 0 or the Tag and does not recalculate.
        /// </summary>
        private void SetCells(ChocolateIngredient ingredient, int rowIndex)
        {
            DataGridViewRow row = resDataGridView.Rows[rowIndex];
            row.Cells[1].Value = Str(ingredient.Fat);
            row.Cells[1].ToolTipText = Str(ingredient.FatMin) + StringTable.GetText313() + Str(ingredient.FatMax);
            row.Cells[2].Value = Str(ingredient.Carbs);
            row.Cells[2].ToolTipText = Str(ingredient.CarbsMin) + StringTable.GetText313() + Str(ingredient.CarbsMax);
            row.Cells[3].Value = Str(ingredient.Sugar);
            row.Cells[3].ToolTipText = Str(ingredient.SugarMin) + StringTable.GetText313() + Str(ingredient.SugarMax);
            row.Cells[4].Value = Str(ingredient.Protein);
            row.Cells[4].ToolTipText = Str(ingredient.ProteinMin) + StringTable.GetText313() + Str(ingredient.ProteinMax);
            row.Cells[5].Value = Str(ingredient.Val);
        }

        /// <summary>
        /// Formats with InvariantCulture so the cell text does not depend on the user's regional
        /// settings.
        /// </summary>
        private string Str(double x)
        {
            return x.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Every numeric column (index above 0) must parse through GetWeight and be zero or more;
        /// column 0 is the combo and is not checked. Setting Cancel keeps the user in the cell, so
        /// "-5" or text that fails to parse is refused.
        /// </summary>
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex > 0)
            {
                double value;
                e.Cancel = !ICEAPI.GetWeight(e.FormattedValue.ToString(), out value);
                if (!e.Cancel)
                {
                    if (value < 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void resDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A row with no ingredient attached falls back to the first loaded ingredient, so
            // later code can cast the Tag without a null check. This requires chocolateIngredients to
            // be non-empty.
            if (!(resDataGridView.Rows[e.RowIndex].Tag is ChocolateIngredient))
            {
                resDataGridView.Rows[e.RowIndex].Cells[0].Value = (resDataGridView.Rows[e.RowIndex].Cells[0] as DataGridViewComboBoxCell).Items[0];
                SetCells(new ChocolateIngredient(chocolateIngredients[0]), e.RowIndex);
            }
            // Column 2 is carbs and column 3 is sugar, and sugar is kept no higher than carbs.
            // Lowering carbs to 20 when sugar is 30 pulls sugar down to 20; raising sugar to 40
            // when carbs is 25 lifts carbs to 40.
            if (e.ColumnIndex == 2)
            {
                double c = ICEAPI.GetWeight(resDataGridView.Rows[e.RowIndex].Cells[2].Value.ToString());
                double d = ICEAPI.GetWeight(resDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
                if (c < d)
                {
                    resDataGridView.Rows[e.RowIndex].Cells[3].Value = c.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            if (e.ColumnIndex == 3)
            {
                double c = ICEAPI.GetWeight(resDataGridView.Rows[e.RowIndex].Cells[2].Value.ToString());
                double d = ICEAPI.GetWeight(resDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
                if (d > c)
                {
                    resDataGridView.Rows[e.RowIndex].Cells[2].Value = d.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            Calculate();
        }

        /// <summary>
        /// Walks the rows once to sum weighted values and colour each cell, then fills the summary
        /// boxes, checks limits, checks the row order, and finally shows values from
        /// ProduceIngredient.
        /// </summary>
        private void Calculate()
        {
            double ctotg = 0;
            double popfat = 0;
            double popcarb = 0;
            double popsugar = 0;
            double popprotein = 0;
            double cocoatotg = 0;
            double cocoafat = 0;
            double dairyfat = 0;
            double emultotg = 0;
            double additivetotg = 0;
            int numadditive = 0;
            List<ChocolateIngredient> sortedlist = new List<ChocolateIngredient>();
            for (int index = 0; index < resDataGridView.Rows.Count; index++)
            {
                DataGridViewRow row = resDataGridView.Rows[index];
                // Rows without a Tag are skipped in the sums.
                ChocolateIngredient ingredient = (ChocolateIngredient)row.Tag;
                if (ingredient != null)
                {
                    // if cell is blank, fill it with zero
                    for (int i = 1; i <= 5; i++)
                    {
                        if (row.Cells[i].Value == null)
                        {
                            // A blank cell would make Value.ToString throw, so it is set to zero
                            // before parsing.
                            row.Cells[i].Value = 0;
                        }
                    }
                    // retreive data from cells
                    ingredient.Val = ICEAPI.GetWeight(row.Cells[5].Value.ToString());
                    // Cell text is copied into the Tag object here, so later steps (sorting,
                    // ProduceIngredient, Normalize, the optimizer) see what the grid shows.
                    ingredient.Fat = ICEAPI.GetWeight(row.Cells[1].Value.ToString());
                    ingredient.Carbs = ICEAPI.GetWeight(row.Cells[2].Value.ToString());
                    ingredient.Sugar = ICEAPI.GetWeight(row.Cells[3].Value.ToString());
                    ingredient.Protein = ICEAPI.GetWeight(row.Cells[4].Value.ToString());
                    // add to sorted list
                    sortedlist.Add(ingredient);
                    // compute percentages
                    double translegend = ingredient.Val * 0.01;
                    // Val is a percentage, so translegend is its fraction. A row with Val 40 and
                    // Fat 30 adds 0.4 to ctotg and 12 to popfat; the cocoa, emulsifier and
                    // additive totals add translegend*100, which is Val again.
                    ctotg += translegend;
                    popfat += ingredient.Fat * translegend;
                    popcarb += ingredient.Carbs * translegend;
                    popsugar += ingredient.Sugar * translegend;
                    popprotein += ingredient.Protein * translegend;
                    if (ingredient.Dairy)
                    {
                        dairyfat += ingredient.Fat * translegend;
                    }
                    if (ingredient.Cocoa)
                    {
                        cocoafat += ingredient.Fat * translegend;
                        cocoatotg += translegend * 100;
                    }
                    if (ingredient.Emulsifier)
                    {
                        emultotg += translegend * 100;
                    }
                    if (ingredient.Additive)
                    {
                        numadditive++;
                        additivetotg += translegend * 100;
                    }
                    // check individual percentages
                    if (PercentageOk(ingredient.Fat, ingredient.FatMin, ingredient.FatMax))
                    {
                        // Green when the value lies within the ingredient's min and max, red
                        // otherwise; the same pattern repeats for each nutrient column.
                        row.Cells[1].Style.BackColor = Color.FromArgb(192, 255, 192);
                    }
                    else
                    {
                        row.Cells[1].Style.BackColor = Color.FromArgb(255, 192, 192);
                    }
                    if (PercentageOk(ingredient.Carbs, ingredient.CarbsMin, ingredient.CarbsMax))
                    {
                        row.Cells[2].Style.BackColor = Color.FromArgb(192, 255, 192);
                    }
                    else
                    {
                        row.Cells[2].Style.BackColor = Color.FromArgb(255, 192, 192);
                    }
                    if (PercentageOk(ingredient.Sugar, ingredient.SugarMin, ingredient.SugarMax))
                    {
                        row.Cells[3].Style.BackColor = Color.FromArgb(192, 255, 192);
                    }
                    else
                    {
                        row.Cells[3].Style.BackColor = Color.FromArgb(255, 192, 192);
                    }
                    if (PercentageOk(ingredient.Protein, ingredient.ProteinMin, ingredient.ProteinMax))
                    {
                        row.Cells[4].Style.BackColor = Color.FromArgb(192, 255, 192);
                    }
                    else
                    {
                        row.Cells[4].Style.BackColor = Color.FromArgb(255, 192, 192);
                    }
                }
            }
            // fill summary fields
            double kcal = (4 * popcarb) + (4 * popprotein) + (9 * popfat);
            // Energy uses 4 kcal per gram for carbohydrate and protein and 9 for fat. Carbs 50,
            // protein 5 and fat 30 give 200 + 20 + 270 = 490.
            energyBox.Text = kcal.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            totalCarbsBox.Text = popcarb.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            totalSugarBox.Text = popsugar.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            proteinBox.Text = popprotein.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            totalFatBox.Text = popfat.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            // ctotg*100 is the sum of every row's percentage, e.g. rows of 60 and 30 show 90.
            // Normalize later reads this text back.
            gramsBox.Text = (ctotg * 100).ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            cacaoSolidsBox.Text = cocoatotg.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            cacaoFatBox.Text = cocoafat.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            milkFatBox.Text = dairyfat.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            emulsifiersBox.Text = emultotg.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            additivesBox.Text = additivetotg.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            // The additive limit grows by 0.6 for each additive row, so three additive rows allow
            // 1.8.
            additivesLimitLabel.Text = StringTable.GetText314() + (0.6 * numadditive).ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
            // check fields
            if (gramsBox.Text != StringTable.GetText315())
            {
                gramsBox.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                gramsBox.BackColor = Color.FromArgb(192, 255, 192);
            }
            if (additivetotg > 0.6 * numadditive)
            {
                additivesBox.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                additivesBox.BackColor = Color.FromArgb(255, 255, 225);
            }
            if (emultotg > 0.6)
            {
                emulsifiersBox.BackColor = Color.FromArgb(255, 192, 192);
            }
            else
            {
                emulsifiersBox.BackColor = Color.FromArgb(255, 255, 225);
            }
            // color code the sort column
            sortedlist.Sort(delegate(ChocolateIngredient i1, ChocolateIngredient i2)
            {
                return i2.Val.CompareTo(i1.Val);
            });
            for (int r = 0; r < resDataGridView.Rows.Count; r++)
            {
                DataGridViewRow row = resDataGridView.Rows[r];
                ChocolateIngredient ingredient = (ChocolateIngredient)row.Tag;
                if (ingredient != null)
                {
                    if (ingredient == sortedlist[r])
                    {
                        row.Cells[5].Style.BackColor = Color.FromArgb(192, 255, 192);
                    }
                    else
                    {
                        row.Cells[5].Style.BackColor = Color.FromArgb(255, 192, 192);
                    }
                }
            }
            // now calculate derived ingredients
            Ingredient2 ing = ProduceIngredient();
            // These derived boxes come from ProduceIngredient, which is based on the target boxes
            // and the grid rows rather than on the totals computed above.
            pacBoxMain.Text = ing.PAC.ValStr;
            podBoxMain.Text = ing.POD.ValStr;
            fatBoxMain.Text = ing.HF.ValStr;
            msnfBoxMain.Text = ing.MSNF.ValStr;
        }

        /// <summary>
        /// Builds the output ingredient. The nutrition and cacao values come from the user's target
        /// boxes as percentages scaled to fractions, while emulsifiers come from the computed
        /// emulsifiersBox.
        /// </summary>
        private Ingredient2 ProduceIngredient()
        {
            Ingredient2 ing = new Ingredient2();
            // nutrition
            ing.Energy.Val = ICEAPI.GetWeight(energyTargetBox.Text) * 0.01;
            ing.TotalFat.Val = ICEAPI.GetWeight(fatTargetBox.Text) * 0.01;
            ing.Carbohydrates.Val = ICEAPI.GetWeight(carbsTargetBox.Text) * 0.01;
            ing.TotalSugars.Val = ICEAPI.GetWeight(sugarTargetBox.Text) * 0.01;
            ing.TotSugarLabel.Val = ing.TotalSugars.Val;
            ing.Protein.Val = ICEAPI.GetWeight(proteinTargetBox.Text) * 0.01;
            // ingredients
            ing.MilkFat.Val = ICEAPI.GetWeight(milkFatTargetBox.Text) * 0.01;
            ing.CacaoFat.Val = ICEAPI.GetWeight(cacaoFatTargetBox.Text) * 0.01;
            // Cacao solids are stored without their fat: targets of 40 and 15 give 0.40 - 0.15 =
            // 0.25.
            ing.CacaoSolids.Val = ICEAPI.GetWeight(cacaoSolidsTargetBox.Text) * 0.01 - ing.CacaoFat.Val;
            ing.Emulsifiers.Val = ICEAPI.GetWeight(emulsifiersBox.Text) * 0.01;
            // ingredient list
            double mdensity = 0;
            double ldensity = 0;
            // Tags are cast without a null check; rows are only added through AddButton_Click,
            // which always sets a Tag, because AllowUserToAddRows is false.
            for (int index = 0; index < resDataGridView.Rows.Count; index++)
            {
                ChocolateIngredient ingredient = (ChocolateIngredient)resDataGridView.Rows[index].Tag;
                if (ingredient.Dairy)
                {
                    // For dairy rows the non-fat remainder is 98 minus fat, weighted by share: fat
                    // 26 at 20 percent adds 72*0.2 = 14.4, which becomes an MSNF of 0.144 after
                    // the scaling below.
                    mdensity += (98 - ingredient.Fat) * (ingredient.Val) * 0.01;
                    ldensity += ingredient.Sugar * (ingredient.Val) * 0.01;
                }
                ing.Ingredients.Add(new IngredientData(ingredient.Name, ingredient.Val, false, StringTable.GetText316()));
            }
            ing.Lactose.Val = ldensity * 0.01;
            ing.MSNF.Val = mdensity * 0.01;
            // POD counts lactose at 0.16 and the remaining sugars in full; with 0.30 total sugars
            // and 0.05 lactose it is 0.008 + 0.25 = 0.258.
            ing.POD.Val = ing.Lactose.Val * 0.16 + (ing.TotalSugars.Val - ing.Lactose.Val);
            ing.PAC.Val = ing.TotalSugars.Val;
            ing.HF.Val = ing.CacaoFat.Val * 0.9 + ing.CacaoSolids.Val * 1.8 + ing.OtherFat.Val * 1.4;
            // TotalSolids is set before RecalcOtherSolids, which runs last once the other parts
            // are set.
            ing.TotalSolids.Val = 1;
            ing.RecalcOtherSolids();
            return ing;
        }
        /// <summary>
        /// Both bounds are inclusive: with min 20 and max 30, both 20 and 30 pass and 30.1 fails.
        /// </summary>
        private bool PercentageOk(double v, double min, double max)
        {
            return v >= min && v <= max;
        }
        private void pctAutoButton_Click(object sender, EventArgs e)
        {
            gramsBox.Focus();
            Normalize();
        }
        /// <summary>
        /// Rescales every row so the percentages add up to 100. It relies on gramsBox holding the
        /// current total, so Calculate must have run first. A total of zero or less, including an
        /// empty grid, leaves the rows unchanged.
        /// </summary>
        private void Normalize()
        {
            double grams = ICEAPI.GetWeight(gramsBox.Text);
            if (grams > 0)
            {
                double pct = 0;
                for (int index = 0; index < resDataGridView.Rows.Count; index++)
                {
                    DataGridViewRow row = resDataGridView.Rows[index];
                    ChocolateIngredient ingredient = (ChocolateIngredient)row.Tag;
                    if (ingredient != null)
                    {
                        ingredient.Val = ICEAPI.GetWeight(row.Cells[5].Value.ToString());
                        // Rows of 20 and 30 with a total of 50 become 40 and 60.
                        ingredient.Val = 100 * (ingredient.Val / grams);
                        row.Cells[5].Value = ingredient.Val.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);
                        // The sum is taken from the formatted text read back, not the exact
                        // values, so any rounding by the format shows up in diff.
                        pct += ICEAPI.GetWeight(row.Cells[5].Value.ToString());
                    }
                }
                // must be 100
                double diff = 100 - pct;
                // Any rounding leftover goes to the first row; for example, if three rows read
                // back as 33.33 each, pct is 99.99 and the first row becomes 33.34.
                if (diff != 0)
                {
                    // add to first
                    ChocolateIngredient ingredient = (ChocolateIngredient)resDataGridView.Rows[0].Tag;
                    ingredient.Val += diff;
                    resDataGridView.Rows[0].Cells[5].Value = ingredient.Val.ToString(StringTable.GetText26(), System.Globalization.CultureInfo.InvariantCulture);

                }
                Calculate();
            }
        }
        /// <summary>
        /// Removes the current row and then selects column 0 of the row now at that position, or
        /// the new last row if the last row was removed (deleting index 2 of 3 selects index 1). An
        /// exception anywhere in the block is caught and ignored, and Calculate is then skipped.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DataGridView view = resDataGridView;
            try
            {
                if (view.CurrentRow == null)
                {
                    return;
                }
                // delete the selected row
                int x_rowcnt = view.Rows.Count;
                int x_index = view.CurrentRow.Index;
                if (x_index >= x_rowcnt)
                {
                    return;
                }
                DataGridViewRow x_dr = view.Rows[x_index];
                view.Rows.Remove(x_dr);
                view.ClearSelection();
                if (x_index >= view.Rows.Count)
                {
                    x_index--;
                }
                if (x_index < 0)
                {
                    x_index = 0;
                }
                if (view.Rows.Count > 0)
                {
                    view.Rows[x_index].Cells[0].Selected = true;
                }
                Calculate();
            }
            catch { }
        }

        private void resDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        { }

        private void resDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {}

        /// <summary>
        /// Each new row starts as a copy of the first loaded ingredient, shown as combo item 0;
        /// this needs chocolateIngredients to be non-empty.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            int index = resDataGridView.Rows.Add();
            ChocolateIngredient ingredient = new ChocolateIngredient(chocolateIngredients[0]);
            resDataGridView.Rows[index].Tag = ingredient;
            // fill first cell
            resDataGridView.Rows[index].Cells[0].Value = (resDataGridView.Rows[index].Cells[0] as DataGridViewComboBoxCell).Items[0];
            // fill other cells
            SetCells(ingredient, index);
            Calculate();
        }

        /// <summary>
        /// Clears any highlighted cell once focus leaves the grid.
        /// </summary>
        private void DataGridView_Leave(object sender, EventArgs e)
        {
            if (resDataGridView.SelectedCells.Count > 0)
            {
                resDataGridView.ClearSelection();
            }
        }

        /// <summary>
        /// Collects the row Tags in grid order so that ingredients[index] belongs to row index when
        /// SetCells writes the values back. The targets are passed as typed, without the 0.01
        /// scaling used in ProduceIngredient.
        /// </summary>
        private void OptimizePctButton_Click(object sender, EventArgs e)
        {
            // prepare a list of ingredients
            List<ChocolateIngredient> ingredients = new List<ChocolateIngredient>();
            for (int index = 0; index < resDataGridView.Rows.Count; index++)
            {
                ChocolateIngredient ingredient = (ChocolateIngredient)resDataGridView.Rows[index].Tag;
                ingredients.Add(ingredient);
            }
            // compute number of additives
            int numadditive = 0;
            foreach (ChocolateIngredient ing in ingredients)
            {
                if (ing.Additive)
                {
                    numadditive++;
                }
            }
            double energy = ICEAPI.GetWeight(energyTargetBox.Text);
            double fat = ICEAPI.GetWeight(fatTargetBox.Text);
            double carb = ICEAPI.GetWeight(carbsTargetBox.Text);
            double sugar = ICEAPI.GetWeight(sugarTargetBox.Text);
            double protein = ICEAPI.GetWeight(proteinTargetBox.Text);
            double cocoafat = ICEAPI.GetWeight(cacaoSolidsTargetBox.Text);
            double cocoafatother = ICEAPI.GetWeight(cacaoFatTargetBox.Text);
            double milkfat = ICEAPI.GetWeight(milkFatTargetBox.Text);
            // make optimizer
            double additivemax = 0.6;
            // The overall additive allowance is 0.6 for each additive row, matching the limit
            // shown by Calculate.
            double totaladditive = numadditive * additivemax;
            ChocolateOptimze optimizer = new ChocolateOptimze(ingredients, energy, fat, carb, sugar, protein, cocoafat, cocoafatother, milkfat, additivemax, totaladditive);
            optimizer.Calculate();
            for (int index = 0; index < resDataGridView.Rows.Count; index++)
            {
                SetCells(ingredients[index], index);
            }
            // Calculate must run before Normalize, because it refreshes the gramsBox total that
            // Normalize divides by.
            Calculate();
            Normalize();
        }

        /// <summary>
        /// doneButton has DialogResult OK, so this handler runs before ShowDialog returns and Apply
        /// can read resing.
        /// </summary>
        private void DoneButton_Click(object sender, EventArgs e)
        {
            // generate output ingredient
            resing = ProduceIngredient();
        }

        /// <summary>
        /// Disposes the designer container when it exists; the base call releases the form and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Control names and resource keys come from StringTable, and the grid
        /// column order set here (ingredient combo, fat, carbs, sugar, protein, percent) is the
        /// order the Cells indexes elsewhere depend on. AllowUserToAddRows is false, and doneButton
        /// and cancelButton set the dialog result and act as the Accept and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChocolateForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.nutritionGroupBox = new GroupBox();
            this.energyBox = new TextBox();
            this.energyTargetBox = new TextBox();
            this.energyLabel = new Label();
            this.proteinBox = new TextBox();
            this.proteinTargetBox = new TextBox();
            this.proteinLabel = new Label();
            this.totalSugarBox = new TextBox();
            this.sugarTargetBox = new TextBox();
            this.sugarLabel = new Label();
            this.totalCarbsBox = new TextBox();
            this.carbsTargetBox = new TextBox();
            this.carbsLabel = new Label();
            this.totalFatBox = new TextBox();
            this.fatTargetBox = new TextBox();
            this.fatLabel = new Label();
            this.ingredientsGroupBox = new GroupBox();
            this.additivesLimitLabel = new Label();
            this.additivesLabel = new Label();
            this.additivesBox = new TextBox();
            this.emulsifiersBox = new TextBox();
            this.milkFatBox = new TextBox();
            this.cacaoFatBox = new TextBox();
            this.cacaoSolidsBox = new TextBox();
            this.milkFatTargetBox = new TextBox();
            this.milkFatLabel = new Label();
            this.cacaoFatTargetBox = new TextBox();
            this.cacaoFatLabel = new Label();
            this.cacaoSolidsTargetBox = new TextBox();
            this.cacaoSolidsLabel = new Label();
            this.resDataGridView = new System.Windows.Forms.DataGridView();
            this.ingredientColumn = new DataGridViewComboBoxColumn();
            this.fatColumn = new DataGridViewTextBoxColumn();
            this.carbsColumn = new DataGridViewTextBoxColumn();
            this.sugarColumn = new DataGridViewTextBoxColumn();
            this.proteinColumn = new DataGridViewTextBoxColumn();
            this.percentColumn = new DataGridViewTextBoxColumn();
            this.doneButton = new Button();
            this.cancelButton = new Button();
            this.deleteButton = new Button();
            this.addRowButton = new Button();
            this.pctAutoButton = new Button();
            this.gramsBox = new Label();
            this.addButton = new Button();
            this.optimizePctButton = new Button();
            this.mainGroupBox = new GroupBox();
            this.fatLabelMain = new Label();
            this.fatBoxMain = new TextBox();
            this.podLabel = new Label();
            this.podBoxMain = new TextBox();
            this.pacLabel = new Label();
            this.pacBoxMain = new TextBox();
            this.msnfLabel = new Label();
            this.msnfBoxMain = new TextBox();
            this.nutritionGroupBox.SuspendLayout();
            this.ingredientsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resDataGridView)).BeginInit();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nutritionGroupBox
            // 
            this.nutritionGroupBox.Controls.Add(this.energyBox);
            this.nutritionGroupBox.Controls.Add(this.energyTargetBox);
            this.nutritionGroupBox.Controls.Add(this.energyLabel);
            this.nutritionGroupBox.Controls.Add(this.proteinBox);
            this.nutritionGroupBox.Controls.Add(this.proteinTargetBox);
            this.nutritionGroupBox.Controls.Add(this.proteinLabel);
            this.nutritionGroupBox.Controls.Add(this.totalSugarBox);
            this.nutritionGroupBox.Controls.Add(this.sugarTargetBox);
            this.nutritionGroupBox.Controls.Add(this.sugarLabel);
            this.nutritionGroupBox.Controls.Add(this.totalCarbsBox);
            this.nutritionGroupBox.Controls.Add(this.carbsTargetBox);
            this.nutritionGroupBox.Controls.Add(this.carbsLabel);
            this.nutritionGroupBox.Controls.Add(this.totalFatBox);
            this.nutritionGroupBox.Controls.Add(this.fatTargetBox);
            this.nutritionGroupBox.Controls.Add(this.fatLabel);
            resources.ApplyResources(this.nutritionGroupBox, StringTable.GetText266());
            this.nutritionGroupBox.Name = StringTable.GetText266();
            this.nutritionGroupBox.TabStop = false;
            // 
            // energyBox
            // 
            this.energyBox.BackColor = SystemColors.Info;
            this.energyBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.energyBox, StringTable.GetText317());
            this.energyBox.Name = StringTable.GetText317();
            this.energyBox.ReadOnly = true;
            this.energyBox.TabStop = false;
            // 
            // energyTargetBox
            // 
            this.energyTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.energyTargetBox, StringTable.GetText318());
            this.energyTargetBox.Name = StringTable.GetText318();
            // 
            // energyLabel
            // 
            resources.ApplyResources(this.energyLabel, StringTable.GetText144());
            this.energyLabel.Name = StringTable.GetText144();
            // 
            // proteinBox
            // 
            this.proteinBox.BackColor = SystemColors.Info;
            this.proteinBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.proteinBox, StringTable.GetText319());
            this.proteinBox.Name = StringTable.GetText319();
            this.proteinBox.ReadOnly = true;
            this.proteinBox.TabStop = false;
            // 
            // proteinTargetBox
            // 
            this.proteinTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.proteinTargetBox, StringTable.GetText320());
            this.proteinTargetBox.Name = StringTable.GetText320();
            // 
            // proteinLabel
            // 
            resources.ApplyResources(this.proteinLabel, StringTable.GetText31());
            this.proteinLabel.Name = StringTable.GetText31();
            // 
            // totalSugarBox
            // 
            this.totalSugarBox.BackColor = SystemColors.Info;
            this.totalSugarBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.totalSugarBox, StringTable.GetText321());
            this.totalSugarBox.Name = StringTable.GetText321();
            this.totalSugarBox.ReadOnly = true;
            this.totalSugarBox.TabStop = false;
            // 
            // sugarTargetBox
            // 
            this.sugarTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.sugarTargetBox, StringTable.GetText322());
            this.sugarTargetBox.Name = StringTable.GetText322();
            // 
            // sugarLabel
            // 
            resources.ApplyResources(this.sugarLabel, StringTable.GetText29());
            this.sugarLabel.Name = StringTable.GetText29();
            // 
            // totalCarbsBox
            // 
            this.totalCarbsBox.BackColor = SystemColors.Info;
            this.totalCarbsBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.totalCarbsBox, StringTable.GetText323());
            this.totalCarbsBox.Name = StringTable.GetText323();
            this.totalCarbsBox.ReadOnly = true;
            this.totalCarbsBox.TabStop = false;
            // 
            // carbsTargetBox
            // 
            this.carbsTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.carbsTargetBox, StringTable.GetText324());
            this.carbsTargetBox.Name = StringTable.GetText324();
            // 
            // carbsLabel
            // 
            resources.ApplyResources(this.carbsLabel, StringTable.GetText22());
            this.carbsLabel.Name = StringTable.GetText22();
            // 
            // totalFatBox
            // 
            this.totalFatBox.BackColor = SystemColors.Info;
            this.totalFatBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.totalFatBox, StringTable.GetText325());
            this.totalFatBox.Name = StringTable.GetText325();
            this.totalFatBox.ReadOnly = true;
            this.totalFatBox.TabStop = false;
            // 
            // fatTargetBox
            // 
            this.fatTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.fatTargetBox, StringTable.GetText326());
            this.fatTargetBox.Name = StringTable.GetText326();
            // 
            // fatLabel
            // 
            resources.ApplyResources(this.fatLabel, StringTable.GetText327());
            this.fatLabel.Name = StringTable.GetText327();
            // 
            // ingredientsGroupBox
            // 
            this.ingredientsGroupBox.Controls.Add(this.additivesLimitLabel);
            this.ingredientsGroupBox.Controls.Add(this.additivesLabel);
            this.ingredientsGroupBox.Controls.Add(this.additivesBox);
            this.ingredientsGroupBox.Controls.Add(this.emulsifiersBox);
            this.ingredientsGroupBox.Controls.Add(this.milkFatBox);
            this.ingredientsGroupBox.Controls.Add(this.cacaoFatBox);
            this.ingredientsGroupBox.Controls.Add(this.cacaoSolidsBox);
            this.ingredientsGroupBox.Controls.Add(this.milkFatTargetBox);
            this.ingredientsGroupBox.Controls.Add(this.milkFatLabel);
            this.ingredientsGroupBox.Controls.Add(this.cacaoFatTargetBox);
            this.ingredientsGroupBox.Controls.Add(this.cacaoFatLabel);
            this.ingredientsGroupBox.Controls.Add(this.cacaoSolidsTargetBox);
            this.ingredientsGroupBox.Controls.Add(this.cacaoSolidsLabel);
            resources.ApplyResources(this.ingredientsGroupBox, StringTable.GetText278());
            this.ingredientsGroupBox.Name = StringTable.GetText278();
            this.ingredientsGroupBox.TabStop = false;
            // 
            // additivesLimitLabel
            // 
            resources.ApplyResources(this.additivesLimitLabel, StringTable.GetText167());
            this.additivesLimitLabel.Name = StringTable.GetText167();
            // 
            // additivesLabel
            // 
            resources.ApplyResources(this.additivesLabel, StringTable.GetText156());
            this.additivesLabel.Name = StringTable.GetText156();
            // 
            // additivesBox
            // 
            this.additivesBox.BackColor = SystemColors.Info;
            this.additivesBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.additivesBox, StringTable.GetText328());
            this.additivesBox.Name = StringTable.GetText328();
            this.additivesBox.ReadOnly = true;
            this.additivesBox.TabStop = false;
            // 
            // emulsifiersBox
            // 
            this.emulsifiersBox.BackColor = SystemColors.Info;
            this.emulsifiersBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.emulsifiersBox, StringTable.GetText329());
            this.emulsifiersBox.Name = StringTable.GetText329();
            this.emulsifiersBox.ReadOnly = true;
            this.emulsifiersBox.TabStop = false;
            // 
            // milkFatBox
            // 
            this.milkFatBox.BackColor = SystemColors.Info;
            this.milkFatBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.milkFatBox, StringTable.GetText330());
            this.milkFatBox.Name = StringTable.GetText330();
            this.milkFatBox.ReadOnly = true;
            this.milkFatBox.TabStop = false;
            // 
            // cacaoFatBox
            // 
            this.cacaoFatBox.BackColor = SystemColors.Info;
            this.cacaoFatBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.cacaoFatBox, StringTable.GetText331());
            this.cacaoFatBox.Name = StringTable.GetText331();
            this.cacaoFatBox.ReadOnly = true;
            this.cacaoFatBox.TabStop = false;
            // 
            // cacaoSolidsBox
            // 
            this.cacaoSolidsBox.BackColor = SystemColors.Info;
            this.cacaoSolidsBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.cacaoSolidsBox, StringTable.GetText332());
            this.cacaoSolidsBox.Name = StringTable.GetText332();
            this.cacaoSolidsBox.ReadOnly = true;
            this.cacaoSolidsBox.TabStop = false;
            // 
            // milkFatTargetBox
            // 
            this.milkFatTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.milkFatTargetBox, StringTable.GetText333());
            this.milkFatTargetBox.Name = StringTable.GetText333();
            // 
            // milkFatLabel
            // 
            resources.ApplyResources(this.milkFatLabel, StringTable.GetText33());
            this.milkFatLabel.Name = StringTable.GetText33();
            // 
            // cacaoFatTargetBox
            // 
            this.cacaoFatTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.cacaoFatTargetBox, StringTable.GetText334());
            this.cacaoFatTargetBox.Name = StringTable.GetText334();
            // 
            // cacaoFatLabel
            // 
            resources.ApplyResources(this.cacaoFatLabel, StringTable.GetText126());
            this.cacaoFatLabel.Name = StringTable.GetText126();
            // 
            // cacaoSolidsTargetBox
            // 
            this.cacaoSolidsTargetBox.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.cacaoSolidsTargetBox, StringTable.GetText335());
            this.cacaoSolidsTargetBox.Name = StringTable.GetText335();
            // 
            // cacaoSolidsLabel
            // 
            resources.ApplyResources(this.cacaoSolidsLabel, StringTable.GetText139());
            this.cacaoSolidsLabel.Name = StringTable.GetText139();
            // 
            // resDataGridView
            // 
            this.resDataGridView.AllowUserToAddRows = false;
            this.resDataGridView.AllowUserToResizeColumns = false;
            this.resDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.Azure;
            dataGridViewCellStyle1.Font = new Font(StringTable.GetText9(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.resDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.resDataGridView, StringTable.GetText336());
            this.resDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.ingredientColumn,
            this.fatColumn,
            this.carbsColumn,
            this.sugarColumn,
            this.proteinColumn,
            this.percentColumn});
            this.resDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            this.resDataGridView.EnableHeadersVisualStyles = false;
            this.resDataGridView.MultiSelect = false;
            this.resDataGridView.Name = StringTable.GetText336();
            this.resDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.resDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.resDataGridView.ShowEditingIcon = false;
            this.resDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.resDataGridView_CellBeginEdit);
            this.resDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.DataGridView);
            this.resDataGridView.CellValidated += new DataGridViewCellEventHandler(this.resDataGridView_CellValidated);
            this.resDataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.DataGridView_CellValidating);
            this.resDataGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.resDataGridView_EditingControlShowing);
            this.resDataGridView.RowsAdded += new DataGridViewRowsAddedEventHandler(this.resDataGridView_RowsAdded);
            this.resDataGridView.Leave += new EventHandler(this.DataGridView_Leave);
            // 
            // ingredientColumn
            // 
            this.ingredientColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.ingredientColumn, StringTable.GetText52());
            this.ingredientColumn.Name = StringTable.GetText52();
            this.ingredientColumn.Resizable = DataGridViewTriState.True;
            // 
            // fatColumn
            // 
            resources.ApplyResources(this.fatColumn, StringTable.GetText16());
            this.fatColumn.Name = StringTable.GetText16();
            this.fatColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // carbsColumn
            // 
            resources.ApplyResources(this.carbsColumn, StringTable.GetText17());
            this.carbsColumn.Name = StringTable.GetText17();
            this.carbsColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // sugarColumn
            // 
            resources.ApplyResources(this.sugarColumn, StringTable.GetText18());
            this.sugarColumn.Name = StringTable.GetText18();
            this.sugarColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // proteinColumn
            // 
            resources.ApplyResources(this.proteinColumn, StringTable.GetText53());
            this.proteinColumn.Name = StringTable.GetText53();
            this.proteinColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // percentColumn
            // 
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.percentColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.percentColumn, StringTable.GetText337());
            this.percentColumn.Name = StringTable.GetText337();
            this.percentColumn.Resizable = DataGridViewTriState.True;
            this.percentColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // doneButton
            // 
            this.doneButton.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.doneButton, StringTable.GetText14());
            this.doneButton.Name = StringTable.GetText14();
            this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Click += new EventHandler(this.DoneButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, StringTable.GetText113());
            this.cancelButton.Name = StringTable.GetText113();
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, StringTable.GetText12());
            this.deleteButton.Name = StringTable.GetText12();
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // addRowButton
            // 
            resources.ApplyResources(this.addRowButton, StringTable.GetText15());
            this.addRowButton.Name = StringTable.GetText15();
            this.addRowButton.UseVisualStyleBackColor = true;
            this.addRowButton.Click += new EventHandler(this.AddRowButton_Click);
            // 
            // pctAutoButton
            // 
            resources.ApplyResources(this.pctAutoButton, StringTable.GetText140());
            this.pctAutoButton.Name = StringTable.GetText140();
            this.pctAutoButton.UseVisualStyleBackColor = true;
            this.pctAutoButton.Click += new EventHandler(this.pctAutoButton_Click);
            // 
            // gramsBox
            // 
            resources.ApplyResources(this.gramsBox, StringTable.GetText338());
            this.gramsBox.Name = StringTable.GetText338();
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, StringTable.GetText142());
            this.addButton.Name = StringTable.GetText142();
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new EventHandler(this.AddButton_Click);
            // 
            // optimizePctButton
            // 
            resources.ApplyResources(this.optimizePctButton, StringTable.GetText128());
            this.optimizePctButton.Name = StringTable.GetText128();
            this.optimizePctButton.UseVisualStyleBackColor = true;
            this.optimizePctButton.Click += new EventHandler(this.OptimizePctButton_Click);
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.fatLabelMain);
            this.mainGroupBox.Controls.Add(this.fatBoxMain);
            this.mainGroupBox.Controls.Add(this.podLabel);
            this.mainGroupBox.Controls.Add(this.podBoxMain);
            this.mainGroupBox.Controls.Add(this.pacLabel);
            this.mainGroupBox.Controls.Add(this.pacBoxMain);
            this.mainGroupBox.Controls.Add(this.msnfLabel);
            this.mainGroupBox.Controls.Add(this.msnfBoxMain);
            resources.ApplyResources(this.mainGroupBox, StringTable.GetText339());
            this.mainGroupBox.Name = StringTable.GetText339();
            this.mainGroupBox.TabStop = false;
            // 
            // fatLabelMain
            // 
            resources.ApplyResources(this.fatLabelMain, StringTable.GetText106());
            this.fatLabelMain.Name = StringTable.GetText106();
            // 
            // fatBoxMain
            // 
            this.fatBoxMain.BackColor = SystemColors.Info;
            this.fatBoxMain.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.fatBoxMain, StringTable.GetText194());
            this.fatBoxMain.Name = StringTable.GetText194();
            this.fatBoxMain.ReadOnly = true;
            this.fatBoxMain.TabStop = false;
            // 
            // podLabel
            // 
            resources.ApplyResources(this.podLabel, StringTable.GetText105());
            this.podLabel.Name = StringTable.GetText105();
            // 
            // podBoxMain
            // 
            this.podBoxMain.BackColor = SystemColors.Info;
            this.podBoxMain.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.podBoxMain, StringTable.GetText35());
            this.podBoxMain.Name = StringTable.GetText35();
            this.podBoxMain.ReadOnly = true;
            this.podBoxMain.TabStop = false;
            // 
            // pacLabel
            // 
            resources.ApplyResources(this.pacLabel, StringTable.GetText147());
            this.pacLabel.Name = StringTable.GetText147();
            // 
            // pacBoxMain
            // 
            this.pacBoxMain.BackColor = SystemColors.Info;
            this.pacBoxMain.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.pacBoxMain, StringTable.GetText34());
            this.pacBoxMain.Name = StringTable.GetText34();
            this.pacBoxMain.ReadOnly = true;
            this.pacBoxMain.TabStop = false;
            // 
            // msnfLabel
            // 
            resources.ApplyResources(this.msnfLabel, StringTable.GetText162());
            this.msnfLabel.Name = StringTable.GetText162();
            // 
            // msnfBoxMain
            // 
            this.msnfBoxMain.BackColor = SystemColors.Info;
            this.msnfBoxMain.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.msnfBoxMain, StringTable.GetText123());
            this.msnfBoxMain.Name = StringTable.GetText123();
            this.msnfBoxMain.ReadOnly = true;
            this.msnfBoxMain.TabStop = false;
            // 
            // ChocolateForm
            // 
            this.AcceptButton = this.doneButton;
            resources.ApplyResources(this, StringTable.GetText19());
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.mainGroupBox);
            this.Controls.Add(this.optimizePctButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.gramsBox);
            this.Controls.Add(this.pctAutoButton);
            this.Controls.Add(this.addRowButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.resDataGridView);
            this.Controls.Add(this.ingredientsGroupBox);
            this.Controls.Add(this.nutritionGroupBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText340();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.ChocolateForm_Load);
            this.nutritionGroupBox.ResumeLayout(false);
            this.nutritionGroupBox.PerformLayout();
            this.ingredientsGroupBox.ResumeLayout(false);
            this.ingredientsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resDataGridView)).EndInit();
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless components are added to it, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox nutritionGroupBox;
        private GroupBox ingredientsGroupBox;
        private System.Windows.Forms.DataGridView resDataGridView;
        private TextBox proteinBox;
        private TextBox proteinTargetBox;
        private Label proteinLabel;
        private TextBox totalSugarBox;
        private TextBox sugarTargetBox;
        private Label sugarLabel;
        private TextBox totalCarbsBox;
        private TextBox carbsTargetBox;
        private Label carbsLabel;
        private TextBox totalFatBox;
        private TextBox fatTargetBox;
        private Label fatLabel;
        private TextBox milkFatBox;
        private TextBox cacaoFatBox;
        private TextBox cacaoSolidsBox;
        private TextBox milkFatTargetBox;
        private Label milkFatLabel;
        private TextBox cacaoFatTargetBox;
        private Label cacaoFatLabel;
        private TextBox cacaoSolidsTargetBox;
        private Label cacaoSolidsLabel;
        private TextBox energyBox;
        private TextBox energyTargetBox;
        private Label energyLabel;
        private Label additivesLimitLabel;
        private Label additivesLabel;
        private TextBox additivesBox;
        private TextBox emulsifiersBox;
        private Button doneButton;
        private Button cancelButton;
        private Button deleteButton;
        private Button addRowButton;
        private Button pctAutoButton;
        /// <summary>
        /// Although named like a box, this is a Label: Calculate writes the total percentage into
        /// it, and Normalize parses that text back.
        /// </summary>
        private Label gramsBox;
        private DataGridViewComboBoxColumn ingredientColumn;
        private DataGridViewTextBoxColumn fatColumn;
        private DataGridViewTextBoxColumn carbsColumn;
        private DataGridViewTextBoxColumn sugarColumn;
        private DataGridViewTextBoxColumn proteinColumn;
        private DataGridViewTextBoxColumn percentColumn;
        private Button addButton;
        private Button optimizePctButton;
        private GroupBox mainGroupBox;
        private Label fatLabelMain;
        private TextBox fatBoxMain;
        private Label podLabel;
        private TextBox podBoxMain;
        private Label pacLabel;
        private TextBox pacBoxMain;
        private Label msnfLabel;
        private TextBox msnfBoxMain;
    }
}
