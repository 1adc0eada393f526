/*
 * Dialog that works out PAC and POD values for an Ingredient2, either from the weights of
 * individual ingredients (btnREcalc) or from a water figure (btnREcalc2). Each button stores its
 * result in _PAC and _POD and shows it in the labels. Only btnOK_Click writes them into the
 * ingredient, divided by 100, so Cancel leaves the ingredient untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class CalcPACPOD : Form
    {
        Ingredient2 _i;
        /// <summary>
        /// A value of -1 marks a figure that has not been calculated, and btnOK_Click then skips
        /// it.
        /// </summary>
        double _PAC = -1, _POD = -1;

        public CalcPACPOD(Ingredient2 i)
        {
            InitializeComponent();

            Translator.TranslateControl(this);

            _i = i;
        }

        public static bool Apply(Ingredient2 i)
        {
            using (CalcPACPOD form = new CalcPACPOD(i))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }

            return false;
        }

        private void txt_Validating(object sender, CancelEventArgs e)
        {
            TextBox t = sender as TextBox;
            // Cancelling keeps focus in the box until its text parses as a weight.
            if (t != null && !ICEAPI.GetWeight(t.Text, out double na))
                e.Cancel = true;
        }

        private void btnREcalc_Click(object sender, EventArgs e)
        {
            _PAC = ICEAPI.CalcPAC(ICEAPI.GetWeight(txtSucrose.Text), ICEAPI.GetWeight(txtDextroseMonohydrate.Text),
                            ICEAPI.GetWeight(txtDextrose.Text), ICEAPI.GetWeight(txtGlycerol.Text),
                            ICEAPI.GetWeight(txtSkimMilkPowder.Text), ICEAPI.GetWeight(txtEthanol.Text));
            _POD = ICEAPI.CalcPOD(ICEAPI.GetWeight(txtSucrose.Text), ICEAPI.GetWeight(txtDextroseMonohydrate.Text),
                            ICEAPI.GetWeight(txtDextrose.Text), ICEAPI.GetWeight(txtGlycerol.Text),
                            ICEAPI.GetWeight(txtSkimMilkPowder.Text), ICEAPI.GetWeight(txtEthanol.Text));
            // txtISOGICE adds to PAC only, at 7.4 per unit; a weight of 2 adds 14.8.
            _PAC += ICEAPI.GetWeight(txtISOGICE.Text) * 7.4;
            lblPAC.Text = LocalizedLabels.PAC + Localization.StringTable.GetText27() + _PAC.ToString(Localization.StringTable.GetText101(), System.Globalization.CultureInfo.InvariantCulture);
            lblPOD.Text = LocalizedLabels.POD + Localization.StringTable.GetText27() + _POD.ToString(Localization.StringTable.GetText101(), System.Globalization.CultureInfo.InvariantCulture);
        }

        private void btnREcalc2_Click(object sender, EventArgs e)
        {
            double _waterContent = ICEAPI.GetWeight(txtWater.Text);
            // For example, a water figure of 70 gives 489. A zero gives positive infinity, which
            // btnOK_Click refuses.
            _PAC = 34230.0 / _waterContent;
            // This path yields no POD, so -1 leaves the ingredient's POD unchanged on OK.
            _POD = -1;

            lblPAC.Text = LocalizedLabels.PAC + Localization.StringTable.GetText27() + _PAC.ToString(Localization.StringTable.GetText101(), System.Globalization.CultureInfo.InvariantCulture);
            lblPOD.Text = LocalizedLabels.POD + Localization.StringTable.GetText265();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs before the OK DialogResult closes the form; a PAC of 489 is stored as 4.89.
            if (_PAC >= 0 && !double.IsInfinity(_PAC))
                _i.PAC.Val = _PAC * 0.01;
            if (_POD >= 0)
                _i.POD.Val = _POD * 0.01;
        }
    }
}
