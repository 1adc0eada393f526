/*
 * Rescales a recipe to a new total weight, where rows marked in the freeze column are passed to
 * BalanceWeight as fixed. The grid has one row per ingredient (freeze checkbox, name, current
 * weight, new weight) plus a total row. Changing the target, a freeze mark or a new-weight cell
 * rebuilds ScaledRecipe from WorkingRecipe, calls BalanceWeight with the target and the frozen
 * indexes, and refreshes column 3. A typed new weight also becomes part of WorkingRecipe, so later
 * recalculations build on it. Apply writes the scaled weights back into the caller's recipe only
 * on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator {
    public partial class RescaleForm : Form {
        public RescaleForm(Recipe2 s) {
            InitializeComponent();
            Translator.TranslateControl(this);
            // ScaledRecipe holds the result shown in column 3; WorkingRecipe is the base that each
            // recalculation starts from.
            ScaledRecipe = new Recipe2(s);
            WorkingRecipe = new Recipe2(s);
        }

        public static bool Apply(Recipe2 standard) {
            using (RescaleForm f = new RescaleForm(standard)) {
                if(f.ShowDialog() == DialogResult.OK) {
                    // Weights are copied by index, so ScaledRecipe must keep the same ingredient
                    // count and order as standard; the caller's ingredients are updated in place.
                    for(int i = 0; i < f.ScaledRecipe.ingredients.Count; i++) {
                        standard.ingredients[i].Weight = f.ScaledRecipe.ingredients[i].Weight;
                    }
                    return true;
                }
            }
            return false;
        }

        private void load(object sender, EventArgs e) {
            int i;
            double tot = WorkingRecipe.Weight();
            for (i = 0; i < WorkingRecipe.ingredients.Count; i++) {
                Ingredient2 r = WorkingRecipe.ingredients[i];
                int row = grd.Rows.Add();
                grd.Rows[row].Cells[1].Value = r.Name;
                // Cell indexes follow the column order: 0 freeze, 1 name, 2 current, 3 new. Every
                // row starts unfrozen.
                grd.Rows[row].Cells[0].Value = false;
                grd.Rows[row].Cells[2].Value = r.Weight.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
                grd.Rows[row].Cells[3].Value = ScaledRecipe.ingredients[i].Weight.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            }

            int rt = grd.Rows.Add();
            // In the total row, the checkbox cell is replaced by a read-only text cell so it
            // cannot be frozen. The loops over ingredient rows stop before this row, because its
            // Value is not a bool.
            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
            cell.Value = "";
            grd.Rows[rt].Cells[0] = cell;
            grd.Rows[rt].Cells[0].ReadOnly = true;
            grd.Rows[rt].Cells[1].Value = LocalizedLabels.TotalWeight;
            grd.Rows[rt].Cells[2].Value = tot.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            grd.Rows[rt].Cells[3].Value = tot.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);

            grd.Rows[rt].Cells[0].Style.BackColor = Color.FromArgb(230, 230, 230);
            grd.Rows[rt].Cells[1].Style.BackColor = Color.FromArgb(230, 230, 230);
            grd.Rows[rt].Cells[2].Style.BackColor = Color.FromArgb(230, 230, 230);
            grd.Rows[rt].Cells[3].Style.BackColor = Color.FromArgb(230, 230, 230);

            grd.Rows[rt].Cells[1].Style.Font = new Font(StringTable.GetTotalRowFontName(), 10f, FontStyle.Bold);
            grd.Rows[rt].Cells[2].Style.Font = new Font(StringTable.GetTotalRowFontName(), 10f, FontStyle.Bold);
            grd.Rows[rt].Cells[3].Style.Font = new Font(StringTable.GetTotalRowFontName(), 10f, FontStyle.Bold);

            // The target gets five decimals while the grid shows three, so the parsed target keeps
            // more precision than the displayed weights.
            tb_weight.Text = tot.ToString("F5", System.Globalization.CultureInfo.InvariantCulture);
            // Height grows by 22 px per grid row: 4 ingredients give 5 rows, so the height is
            // pnl.Height + 110 + 66.
            Size = new Size(Size.Width, pnl.Height + grd.Rows.Count * 22 + 66);
            grd.AutoResizeColumns();
            grd.Refresh();
        }


        /// <summary>
        /// Uses invariant culture with NumberStyles.Float: "2.5" and "1e3" parse, while "2,5" and
        /// "" fail; on failure d is 0.
        /// </summary>
        private bool tryparse(string s, out double d) {
            d = 0.0;
            if (double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d)) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Cancelling keeps focus in the weight box until its text parses; Recalculate itself
        /// treats unparsable text as 0.
        /// </summary>
        private void validate(object sender, System.ComponentModel.CancelEventArgs e) {
            TextBox t = sender as TextBox;
            double dummy;
            if(t != null) {
                if (!tryparse(t.Text, out dummy)) {
                    e.Cancel = true;
                }
            }
            return;
        }

        private void tb_weight_Validated(object sender, EventArgs e) {
            Recalculate();
        }

        /// <summary>
        /// Starts from WorkingRecipe each time, so the result is shaped by the current target, the
        /// freeze marks and any earlier accepted cell edits. The total row then shows
        /// ScaledRecipe.Weight().
        /// </summary>
        private void Recalculate() {
            if(tb_weight.Text == "") {
                return;
            }
            double d;
            tryparse(tb_weight.Text, out d);
            ScaledRecipe = new Recipe2(WorkingRecipe);

            List<int> freezed = new List<int>();

            for(int i = 0; i < WorkingRecipe.ingredients.Count; i++) {
                // The null check covers freeze cells that have no value yet.
                if (grd.Rows[i].Cells[0].Value != null && (bool)grd.Rows[i].Cells[0].Value) {
                    freezed.Add(i);
                }
            }

            ScaledRecipe.BalanceWeight(d, freezed);

            for(int i = 0; i < ScaledRecipe.ingredients.Count; i++) {
                grd.Rows[i].Cells[3].Value = ScaledRecipe.ingredients[i].Weight.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            }
            int k = grd.Rows.Count - 1;
            grd.Rows[k].Cells[3].Value = ScaledRecipe.Weight().ToString("F3", System.Globalization.CultureInfo.InvariantCulture);

        }

        /// <summary>
        /// Selects the weight box on first display so typing replaces the total.
        /// </summary>
        private void selectAllText(object sender, EventArgs e) {
            tb_weight.Select();
            tb_weight.SelectAll();
            tb_weight.Focus();
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// Commits a checkbox click at once, so CellValueChanged fires and Recalculate runs without
        /// the user leaving the cell.
        /// </summary>
        private void grid_DirtyStateChanged(object sender, EventArgs e) {
            if(grd.CurrentCell is DataGridViewCheckBoxCell) {
                grd.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Wired to CurrentCellChanged, so every move between cells also recalculates.
        /// </summary>
        private void freeze_CheckedChanged(object sender, EventArgs e) {
            Recalculate();
        }

        private void cellvalueChanged(object sender, DataGridViewCellEventArgs e) {
            if(e.ColumnIndex == 0) {
                Recalculate();
            }
        }

        private void newente_Validating(object sender, DataGridViewCellValidatingEventArgs e) {
            // Only columns 2 and 3 are checked as numbers, and the total row is skipped. A changed
            // value in a frozen row is refused.
            if (e.ColumnIndex > 1) {
                if (e.RowIndex >= WorkingRecipe.ingredients.Count) {
                    return;
                }
                if (grd.IsCurrentCellDirty && grd.Rows[e.RowIndex].Cells[0].Value != null && (bool)grd.Rows[e.RowIndex].Cells[0].Value) {
                    e.Cancel = true;
                    return;
                }
                double dummy;
                e.Cancel = !(tryparseValue(e.FormattedValue.ToString(), out dummy));
            }
        }

        private bool tryparseValue(string toparse, out double val) {
            val = 0.0;
            if(double.TryParse(toparse, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out val)) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Applies a typed weight: that row gets the new value and joins the frozen set,
        /// BalanceWeight runs toward the target, and the result becomes WorkingRecipe. Example:
        /// with a target of 1000 and row 2 set to 300, ScaledRecipe's row 2 is 300 and
        /// BalanceWeight(1000, [2, plus any checked rows]) is called.
        /// </summary>
        private void cellvalidated(object sender, DataGridViewCellEventArgs e) {

            if (e.ColumnIndex < 2)
                return;
            if (e.RowIndex >= WorkingRecipe.ingredients.Count)
                return;
            if (tb_weight.Text == "") {
                return;
            }
            double newTot;
            tryparse(tb_weight.Text, out newTot);

            double newEntri;
            // The cell is rewritten in F3 form, so "12.5" becomes "12.500".
            tryparseValue(grd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out newEntri);

            grd.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = newEntri.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            
            double oldSum = WorkingRecipe.ingredients[e.RowIndex].Weight;

            ScaledRecipe = new Recipe2(WorkingRecipe);
            ScaledRecipe.ingredients[e.RowIndex].Weight = newEntri;

            List<int> freezed = new List<int>();

            freezed.Add(e.RowIndex);

            for(int i = 0; i < WorkingRecipe.ingredients.Count; i++) {
                if(grd.Rows[i].Cells[0].Value != null && (bool)grd.Rows[i].Cells[0].Value) {
                    freezed.Add(i);
                }
            }

            ScaledRecipe.BalanceWeight(newTot, freezed);

            for(int i = 0; i < ScaledRecipe.ingredients.Count; i++) {
                grd.Rows[i].Cells[3].Value = ScaledRecipe.ingredients[i].Weight.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            }
            int k = grd.Rows.Count-1;
            grd.Rows[k].Cells[3].Value = ScaledRecipe.Weight().ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            // Storing the result as the base lets this edit survive later Recalculate calls.
            WorkingRecipe = new Recipe2(ScaledRecipe);
            
        }

        private void b_ok_Click(object sender, EventArgs e) {

        }

    }
}
