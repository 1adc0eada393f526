/*
 * Lets the user edit a product's components and allergens in two grids on separate tabs, then
 * writes the rows back into the caller's lists. The constructor copies each IngredientData and
 * AllergyInfo into a grid row. After ShowDialog returns OK, Apply reads the rows by cell position,
 * builds new objects and replaces the contents of both lists. On any other result neither list is
 * touched.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Edits a product's component list (name, amount, highlight, category) and its allergens
    /// (contains, traces). The lists are the product's own and are refilled in place on OK.
    /// </summary>
    public class IngredientInfoForm : Form
    {
        /// <summary>
        /// The constructor adds two pages in order: page 0 holds the ingredient grid and page 1 the
        /// allergen grid, and the SelectedIndex choice relies on that order.
        /// </summary>
        TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Built by the static NewGrid because a field initializer cannot call an instance method.
        /// </summary>
        DataGridView ingredientGrid = NewGrid();
        DataGridView allergyGrid = NewGrid();

        public IngredientInfoForm(string name, List<AllergyInfo> allergy, List<IngredientData> ingredients, bool showIngredients)
        {
            Text = name;
            ClientSize = new System.Drawing.Size(520, 360);
            MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // Columns are added as Name, Amount, Highlight, Category, and Apply reads cells 0 to 3
            // by that position, so reordering them here means changing Apply too.
            ingredientGrid.Columns.Add("Name", "Name");
            ingredientGrid.Columns.Add("Amount", "Amount");
            ingredientGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Highlight", HeaderText = "Highlight" });
            ingredientGrid.Columns.Add("Category", "Category");
            allergyGrid.Columns.Add("Name", "Name");
            allergyGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Contains", HeaderText = "Contains" });
            allergyGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Traces", HeaderText = "Traces" });
            foreach (IngredientData d in ingredients)
            {
                // Amount is shown as an invariant-culture string, so 2.5 appears as "2.5" on any
                // locale; Apply reads it back through ICEAPI.GetWeight.
                ingredientGrid.Rows.Add(d.Name, d.Amount.ToString(CultureInfo.InvariantCulture), d.Highlight, d.Category);
            }
            foreach (AllergyInfo a in allergy)
            {
                allergyGrid.Rows.Add(a.Name, a.Contains, a.Trace);
            }
            tabs.TabPages.Add("Ingredients");
            tabs.TabPages.Add("Allergens");
            tabs.TabPages[0].Controls.Add(ingredientGrid);
            tabs.TabPages[1].Controls.Add(allergyGrid);
            // The ingredient mode opens on the component list, the allergen mode on the allergens.
            tabs.SelectedIndex = showIngredients ? 0 : 1;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Docking lays out the last-added control first, so the button strip takes the bottom
            // edge and the tabs fill the rest.
            Controls.AddRange(new Control[] { tabs, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            Translator.TranslateControl(this);
        }

        static DataGridView NewGrid()
        {
            return new DataGridView { Dock = DockStyle.Fill, RowHeadersWidth = 24, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        }

        /// <summary>
        /// Returns true when OK was pressed; the two lists then hold the edited rows. Rows with an
        /// empty name are dropped.
        /// </summary>
        public static bool Apply(string name, List<AllergyInfo> allergy, List<IngredientData> ingredients, bool showIngredients)
        {
            using (IngredientInfoForm form = new IngredientInfoForm(name, allergy, ingredients, showIngredients))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // The lists are cleared and refilled rather than replaced, so every holder of
                // these list objects sees the edited rows.
                ingredients.Clear();
                foreach (DataGridViewRow row in form.ingredientGrid.Rows)
                {
                    // Convert.ToString turns an empty cell's null into an empty string, so the
                    // Trim below is always safe to call.
                    string n = Convert.ToString(row.Cells[0].Value);
                    // IsNewRow skips the grid's blank entry row, and names made only of spaces are
                    // dropped as well.
                    if (!row.IsNewRow && n.Trim() != "")
                    {
                        // Convert.ToBoolean gives false for a check box cell that was never set.
                        IngredientData d = new IngredientData { Name = n, Amount = ICEAPI.GetWeight(Convert.ToString(row.Cells[1].Value)), Highlight = Convert.ToBoolean(row.Cells[2].Value) };
                        // A new row without a category keeps the class default.
                        if (row.Cells[3].Value != null)
                        {
                            d.Category = row.Cells[3].Value.ToString();
                        }
                        ingredients.Add(d);
                    }
                }
                allergy.Clear();
                foreach (DataGridViewRow row in form.allergyGrid.Rows)
                {
                    string n = Convert.ToString(row.Cells[0].Value);
                    if (!row.IsNewRow && n.Trim() != "")
                    {
                        allergy.Add(new AllergyInfo(n, Convert.ToBoolean(row.Cells[1].Value), Convert.ToBoolean(row.Cells[2].Value)));
                    }
                }
                return true;
            }
        }
    }
}
