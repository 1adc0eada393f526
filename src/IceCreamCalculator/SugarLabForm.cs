/*
 * Shows a table of a recipe's sugar ingredients, each with its weight and its PAC and POD
 * contributions. The static Apply passes the recipe to the constructor, shows the dialog modally
 * and ignores its result. The table is filled when the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace IceCreamCalculator
{
    public partial class SugarLabForm : Form
    {
        public SugarLabForm(Recipe r)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            cRecipe = r;
        }

        public static void Apply(Recipe r)
        {
            using (SugarLabForm form = new SugarLabForm(r))
            {
                form.ShowDialog();

            }
        }


        private void SugarLabForm_Load(object sender, EventArgs e)
        {
            RecipeInfo info = cRecipe.Calc(true);
            foreach (Ingredient ingredient in cRecipe.ingredients)
            {
                // Only ingredients whose category equals the localized Sugar label get a row.
                if (ingredient.Category == LocalizedLabels.Sugar)
                {
                    // Each value is scaled by weight per 1000 of info.Final. A sugar with PAC 1.9
                    // at 50 g, with Final 1000, gives 1000 * 1.9 * 50 / 1000 = 95.
                    double pac = 1000 * ingredient.PAC * ingredient.Weight / info.Final;
                    double pod = 1000 * ingredient.POD * ingredient.Weight / info.Final;

                    int dataGridViewRow1Index = dataGridView2.Rows.Add();
                    dataGridView2.Rows[dataGridViewRow1Index].Cells[0].Value = ingredient.Name;
                    dataGridView2.Rows[dataGridViewRow1Index].Cells[1].Value = ingredient.WeightStr;
                    dataGridView2.Rows[dataGridViewRow1Index].Cells[2].Value = pac.ToString(LocalizedLabels.N,System.Globalization.CultureInfo.InvariantCulture);
                    dataGridView2.Rows[dataGridViewRow1Index].Cells[3].Value = pod.ToString(LocalizedLabels.N, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }


    }
}
