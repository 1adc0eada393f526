/*
 * Shows each ingredient's weight as a percentage of the first ingredient's weight. The constructor
 * also builds a second copy of the recipe with duplicate ingredients merged and the remaining
 * ingredients sorted by descending share. The cBrix checkbox switches the grid between the
 * original order and that sorted copy, and Fill rebuilds the rows on each switch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using Localization;

namespace IceCreamCalculator
{
    public partial class BakersPercentageForm : System.Windows.Forms.Form
    {
        public BakersPercentageForm(Recipe2 r)
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            _rec = r;

            // The copy keeps the caller's recipe unchanged.
            _brec = new Recipe2(r);
            _brec.MergeDuplicateIngredients();

            List<Ingredient2> ingl = new List<Ingredient2>();
            // The first ingredient is the 100% base, so the recipe needs at least one ingredient.
            double total = _brec.ingredients[0].Weight;

            for (int i = 1; i < _brec.ingredients.Count; i++)
            {
                ingl.Add(_brec.ingredients[i]);
            }
            // With a positive base this orders by weight, largest first; the base itself is left
            // out of the sort and reinserted at the top.
            ingl.Sort(delegate (Ingredient2 a, Ingredient2 b)
            {
                double pa = 100.0 * a.Weight / total;
                double pb = 100.0 * b.Weight / total;
                return pb.CompareTo(pa);
            });
            ingl.Insert(0, _brec.ingredients[0]);
            _brec.ingredients = ingl;
        }
        private Recipe2 _rec;
        private Recipe2 _brec;

        public static void Apply(Recipe2 r)
        {
            using (BakersPercentageForm f = new BakersPercentageForm(r))
            {
                f.ShowDialog();
            }
        }

        private void BakersPercentageForm_Load(object sender, EventArgs e)
        {
            Fill();
        }

        private void Fill()
        {
            Recipe2 make = _rec;
            if (cBrix.Checked)
            {
                make = _brec;
            }
            dataGridView.Rows.Clear();
            double total = make.ingredients[0].Weight;
            foreach (Ingredient2 ing in make.ingredients)
            {
                // With a base of 1000 g, an ingredient of 150 g shows 15, and the base row always
                // shows 100.
                double pp = 100.0 * ing.Weight / total;
                dataGridView.Rows.Add(new object[] { ing.Name, ing.WeightStr + StringTable.GetText50(), pp.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture) + StringTable.GetText51() });
            }
        }

        private void cBrix_CheckedChanged(object sender, EventArgs e)
        {
            Fill();
        }
    }
}
