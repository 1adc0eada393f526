/*
 * Offers the recipe's ingredients in two drop-down lists and returns the two chosen Ingredient2
 * objects through the out parameters of Apply. Both lists hold the items in the order of
 * _ingredients, so a combo index maps straight back to an ingredient. OK is enabled only while the
 * two indices differ.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Picks the milk (lower milk fat) and the cream (higher milk fat) among the recipe's
    /// ingredients. The two must differ.
    /// </summary>
    public class MilkCreamSelectorForm : Form
    {
        private List<Ingredient2> _ingredients;
        private ComboBox comboMilk = new ComboBox();
        private ComboBox comboCream = new ComboBox();
        private Button buttonOK = new Button();

        public MilkCreamSelectorForm(Recipe2 r)
        {
            // Sorted by milk fat, so the default milk is the leanest fat carrier and the default
            // cream the fattest.
            _ingredients = r.ingredients.OrderBy(i => i.MilkFat.Val).ToList();
            InitializeComponent();
            Translator.TranslateControl(this);
            foreach (Ingredient2 i in _ingredients)
            {
                string item = i.Name + " (" + (100.0 * i.MilkFat.Val).ToString("0.##", CultureInfo.InvariantCulture) + " %)";
                comboMilk.Items.Add(item);
                comboCream.Items.Add(item);
            }
            if (_ingredients.Count > 0)
            {
                // Milk defaults to the first ingredient with milk fat above zero, or to index 0 if
                // there is none. For example, with fats 0, 0, 3.5 % and 36 %, milk is index 2 and
                // cream is index 3.
                int milk = _ingredients.FindIndex(i => i.MilkFat.Val > 0);
                comboMilk.SelectedIndex = milk < 0 ? 0 : milk;
                comboCream.SelectedIndex = _ingredients.Count - 1;
            }
        }

        public static bool Apply(Recipe2 r, out Ingredient2 milk, out Ingredient2 cream)
        {
            milk = null;
            cream = null;
            using (MilkCreamSelectorForm f = new MilkCreamSelectorForm(r))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                milk = f._ingredients[f.comboMilk.SelectedIndex];
                cream = f._ingredients[f.comboCream.SelectedIndex];
                return true;
            }
        }

        private void Combo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs on every selection change, including the ones made in the constructor. With no
            // ingredients no index is ever set, so OK stays disabled.
            buttonOK.Enabled = comboMilk.SelectedIndex != comboCream.SelectedIndex;
        }

        private void InitializeComponent()
        {
            Label labelMilk = new Label { Text = "Milk", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            Label labelCream = new Label { Text = "Cream", Location = new System.Drawing.Point(12, 45), AutoSize = true };
            comboMilk.SetBounds(80, 12, 260, 21);
            comboCream.SetBounds(80, 42, 260, 21);
            comboMilk.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCream.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMilk.SelectedIndexChanged += Combo_SelectedIndexChanged;
            comboCream.SelectedIndexChanged += Combo_SelectedIndexChanged;
            buttonOK.Text = "OK";
            buttonOK.Enabled = false;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(184, 78, 75, 23);
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttonCancel.SetBounds(265, 78, 75, 23);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(352, 113);
            Controls.AddRange(new Control[] { labelMilk, comboMilk, labelCream, comboCream, buttonOK, buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Milk and cream";
        }
    }
}
