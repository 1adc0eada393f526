/*
 * Converts a typed value to a percentage through a fixed lookup table and derives two scaled
 * results from it plus a typed adjustment. Calc runs when the form loads and after each validated
 * edit of either input box. It refreshes the shown values and stores the results in public fields.
 * Apply shows the dialog modally and copies those fields out only when it closes with OK.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using Data;
using Localization;

namespace IceCreamCalculator
{
    public partial class AlcoholForm : Form
    {
        /// <summary>
        /// Lookup table keyed by fractions from 0 to 1 in steps of 0.05, filled in the constructor.
        /// </summary>
        private DoubleMap _alcotbl = new DoubleMap();

        public AlcoholForm()
        {
            InitializeComponent();

            // Translation runs after InitializeComponent because it needs the controls to exist.
            Translator.TranslateControl(this);

            _alcotbl.Add(0.0, 0);
            _alcotbl.Add(0.05, 0.04);
            _alcotbl.Add(0.1, 0.0805);
            _alcotbl.Add(0.15, 0.1215);
            _alcotbl.Add(0.2, 0.1628);
            _alcotbl.Add(0.25, 0.2046);
            _alcotbl.Add(0.3, 0.2469);
            _alcotbl.Add(0.35, 0.2899);
            _alcotbl.Add(0.4, 0.3339);
            _alcotbl.Add(0.45, 0.379);
            _alcotbl.Add(0.5, 0.4252);
            _alcotbl.Add(0.55, 0.4729);
            _alcotbl.Add(0.6, 0.522);
            _alcotbl.Add(0.65, 0.5725);
            _alcotbl.Add(0.7, 0.6251);
            _alcotbl.Add(0.75, 0.6793);
            _alcotbl.Add(0.8, 0.7359);
            _alcotbl.Add(0.85, 0.795);
            _alcotbl.Add(0.9, 0.8375);
            _alcotbl.Add(0.95, 0.9246);
            _alcotbl.Add(1.0, 1.0);
        }

        public double PacValue;
        public double PodValue;
        public double weight;
        public bool UpdateNutrition;

        /// <summary>
        /// On any result other than OK, the outputs stay zero and false, and the method returns
        /// false.
        /// </summary>
        public static bool Apply(out double pac, out double pod, out double weight, out bool nutr)
        {
            pac = pod = weight = (double)0;
            nutr = false;
            using (AlcoholForm aboutBox = new AlcoholForm())
            {
                if (aboutBox.ShowDialog() == DialogResult.OK)
                {
                    pac = aboutBox.PacValue;
                    pod = aboutBox.PodValue;
                    weight = aboutBox.weight;
                    nutr = aboutBox.UpdateNutrition;
                    return true;
                }
            }
            return false;
        }

        private void textBox1_Validating(object sender, CancelEventArgs e)
        {
            ICEAPI.ValidateWeightInput(sender, e);
        }

        private void textBox1_Validated(object sender, EventArgs e)
        {
            Calc();
        }

        private void Calc()
        {
            double w = ICEAPI.GetWeight(tWeight.Text);
            double adjust = ICEAPI.GetWeight(tAdjust.Text);
            // The typed value is treated as a percentage. With w = 40 the key is 0.4, whose table
            // entry is 0.3339, so 33.39 is shown.
            double abv = _alcotbl.Get(w * 0.01) * 100;
            tABV.Text = abv.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);

            // With abv 33.39 and adjust 0, PacValue is 247.086 and PodValue is 0.
            PacValue = abv * 7.4 + adjust;
            PodValue = adjust;
            lPAC.Text = LocalizedLabels.PAC + StringTable.GetText27() + this.PacValue.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);
            lPOD.Text = LocalizedLabels.POD + StringTable.GetText27() + this.PodValue.ToString(StringTable.GetText26(), CultureInfo.InvariantCulture);

            // The labels above show the unscaled numbers, and the fields are divided by 100 only
            // afterwards. Moving these lines would change what the labels show. weight receives
            // abv / 100, not the typed weight.
            PacValue *= 0.01;
            PodValue *= 0.01;
            weight = abv * 0.01;
        }

        private void AlcoholForm_Load(object sender, EventArgs e)
        {
            Calc();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Only the checkbox is read on OK; the other results come from the most recent Calc.
            this.UpdateNutrition = updateNutritionCheckbox.Checked;
        }
    }
}
