/*
 * Computes grams per millilitre from a weight and a volume entered in a dialog. The volume is
 * cmb1's index plus a fraction chosen by cmb2, converted to millilitres using the unit chosen in
 * cmb3. The weight in txt1 is multiplied by a factor chosen by cmb4. Combo changes, accepted txt1
 * edits and Load all call re_calc, which fills GramPerMl and lbl6; Apply returns that value after
 * an OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class CalcGrampermlForm : Form
    {
        public double GramPerMl;
        /// <summary>
        /// Set during the constructor so that the SelectedIndexChanged events raised by the initial
        /// selections skip re_calc.
        /// </summary>
        bool IsInit;

        public CalcGrampermlForm()
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            IsInit = true;
            cmb1.SelectedIndex = 1;
            cmb2.SelectedIndex = 0;
            cmb3.SelectedIndex = 0;
            cmb4.SelectedIndex = 0;
            IsInit = false;
        }

        private void CalcGrampermlForm_Load(object sender, EventArgs e)
        {
            re_calc();
        }

        private void valueChanged(object sender, EventArgs e)
        {
            re_calc();
        }

        void re_calc()
        {
            if (IsInit)
                return;

            // cmb2's index picks the fraction, so this order matters; for example, cmb1 index 2
            // with cmb2 index 4 gives 2.5.
            double[] fr = new double[] { 0.0, 0.125, 0.25, 0.3333333333333333333333333333, 0.5, 0.6666666666666666666666666666, 0.75 };

            double _v = cmb1.SelectedIndex + fr[cmb2.SelectedIndex];

            // The cast requires cmb3's items to follow the order of the VUnit enum.
            double _ml = VolumeConverter.ToMl((VolumeConverter.VUnit)cmb3.SelectedIndex, _v);

            // grams?
            double _gramm = ICEAPI.GetWeight(txt1.Text);
            GramPerMl = 0;
            if (cmb4.SelectedIndex == 0)
            {
                _gramm = 1.0 * _gramm;
            }
            else
            if (cmb4.SelectedIndex == 1)
            {
                _gramm = 1000.0 * _gramm;
            }
            else
            if (cmb4.SelectedIndex == 2)
            {
                _gramm = 28.3495231 * _gramm;
            }
            else
            {
                _gramm = 453.59237 * _gramm;
            }

            // A zero _ml gives infinity or NaN rather than an exception.
            GramPerMl = _gramm / _ml;

            lbl6.Text = GramPerMl.ToString(Localization.StringTable.GetText220(), System.Globalization.CultureInfo.InvariantCulture) + Localization.StringTable.GetText27() + LocalizedLabels.GramPermL;

        }

        private void txt1_Enter(object sender, EventArgs e)
        {
            txt1.SelectAll();
            txt1.Focus();
        }

        private void txt1_Validating(object sender, CancelEventArgs e)
        {
            ICEAPI.ValidateWeightInput(sender, e);
        }

        private void txt1_Validated(object sender, EventArgs e)
        {
            re_calc();
        }

        public static bool Apply(out double gpml)
        {
            gpml = 0;

            using (CalcGrampermlForm form = new CalcGrampermlForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // On Cancel, gpml stays 0 and false is returned.
                    gpml = form.GramPerMl;
                    return true;
                }
            }

            return false;
        }
    }
}
