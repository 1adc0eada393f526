using System.Globalization;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Splits the joint weight of milk and cream by the Pearson square, so the recipe's milk fat
    /// reaches the wanted share. Every other ingredient and the total weight stay as they are.
    /// </summary>
    public class ParsonSquareForm : Form
    {
        private Ingredient2 _milk;
        private Ingredient2 _cream;
        private double _total;
        private double _pair;
        private double _otherFat;
        private double _milkWeight;
        private double _creamWeight;
        private TextBox textTarget = new TextBox();
        private Label labelResult = new Label();
        private Button buttonOK = new Button();

        public ParsonSquareForm(Recipe2 r, Ingredient2 milk, Ingredient2 cream)
        {
            _milk = milk;
            _cream = cream;
            _total = r.Weight();
            _pair = milk.Weight + cream.Weight;
            double fat = 0;
            foreach (Ingredient2 i in r.ingredients)
            {
                fat += i.Weight * i.MilkFat.Val;
            }
            _otherFat = fat - milk.Weight * milk.MilkFat.Val - cream.Weight * cream.MilkFat.Val;
            InitializeComponent();
            Translator.TranslateControl(this);
            textTarget.Text = (100.0 * fat / _total).ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Pearson square: the weights of two parts with fat shares milkFat and creamFat that make
        /// total with the share targetFat. All shares in one unit (fraction or percent). False when
        /// the target does not lie between the two shares (a weight would be negative).
        /// </summary>
        public static bool Split(double milkFat, double creamFat, double targetFat, double total, out double milk, out double cream)
        {
            cream = total * (targetFat - milkFat) / (creamFat - milkFat);
            milk = total - cream;
            return milk >= 0 && cream >= 0;
        }

        public static bool Apply(Recipe2 r, Ingredient2 milk, Ingredient2 cream)
        {
            using (ParsonSquareForm f = new ParsonSquareForm(r, milk, cream))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                milk.Weight = f._milkWeight;
                cream.Weight = f._creamWeight;
                return true;
            }
        }

        private void TextTarget_TextChanged(object sender, System.EventArgs e)
        {
            double target;
            // The pair must carry the wanted fat of the whole mix less the fat of the other
            // ingredients.
            buttonOK.Enabled = ICEAPI.GetWeight(textTarget.Text, out target)
                && Split(_milk.MilkFat.Val, _cream.MilkFat.Val, (0.01 * target * _total - _otherFat) / _pair, _pair, out _milkWeight, out _creamWeight);
            labelResult.Text = buttonOK.Enabled
                ? _milk.Name + ": " + _milkWeight.ToString("0.##", CultureInfo.InvariantCulture) + " g, " + _cream.Name + ": " + _creamWeight.ToString("0.##", CultureInfo.InvariantCulture) + " g"
                : Translator.GetString("Out of reach with these two ingredients");
        }

        private void InitializeComponent()
        {
            Label labelPair = new Label { Location = new System.Drawing.Point(12, 12), AutoSize = true };
            labelPair.Text = _milk.Name + " " + (100.0 * _milk.MilkFat.Val).ToString("0.##", CultureInfo.InvariantCulture) + " % + " + _cream.Name + " "
                + (100.0 * _cream.MilkFat.Val).ToString("0.##", CultureInfo.InvariantCulture) + " % = " + _pair.ToString("0.##", CultureInfo.InvariantCulture) + " g";
            Label labelTarget = new Label { Text = "Milk fat of the mix (%)", Location = new System.Drawing.Point(12, 43), AutoSize = true };
            textTarget.SetBounds(200, 40, 80, 20);
            textTarget.TextChanged += TextTarget_TextChanged;
            labelResult.SetBounds(12, 72, 360, 20);
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(216, 100, 75, 23);
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttonCancel.SetBounds(297, 100, 75, 23);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(384, 135);
            Controls.AddRange(new Control[] { labelPair, labelTarget, textTarget, labelResult, buttonOK, buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pearson square";
        }
    }
}
