/*
 * Lets the user pick a Mappings name and a multiplier for a pasted column, and returns both
 * through the out parameters of Apply. The combo lists Mappings in order, so its SelectedIndex is
 * a Mappings index. Apply first sets the outs to the current values and overwrites them only after
 * OK.
 */
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Chooses the ingredient field a pasted column maps to and the multiplier applied to its
    /// numbers. The index into Mappings is the column type BulkImport switches on; 0 is unmapped.
    /// </summary>
    public class MapColumns : Form
    {
        /// <summary>
        /// A position in this array is the column type BulkImport switches on, so inserting or
        /// moving a name shifts every later index.
        /// </summary>
        public static readonly string[] Mappings =
        {
            "None", "Name", "Category", "Energy", "PAC", "POD", "Water", "Total solids",
            "Other solids", "Cacao solids", "MSNF", "Total fat", "Saturated fat", "Trans fat",
            "Milk fat", "Cacao fat", "Carbohydrates", "Fiber", "Total sugars", "Lactose", "Polyols",
            "Protein", "Salt", "Alcohol", "Stabilizers", "Cost per kg", "Cholesterol", "Sodium",
            "Vitamin D", "Calcium", "Iron", "Potassium", "Emulsifiers"
        };
        ComboBox typeBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        /// <summary>
        /// The box accepts values from -1,000,000 to 1,000,000 with six decimals, and curMult must
        /// lie in that range, because NumericUpDown rejects a Value outside Minimum and Maximum.
        /// </summary>
        NumericUpDown multBox = new NumericUpDown { Dock = DockStyle.Top, DecimalPlaces = 6, Minimum = -1000000, Maximum = 1000000 };

        public MapColumns(int curType, double curMult)
        {
            Text = "Map column";
            ClientSize = new System.Drawing.Size(260, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            typeBox.Items.AddRange(Mappings);
            // Types out of range fall back to 0, "None". For example, curType 3 selects "Energy",
            // while 0, -1 or 33 select "None".
            typeBox.SelectedIndex = curType > 0 && curType < Mappings.Length ? curType : 0;
            multBox.Value = (decimal)curMult;
            Label multLabel = new Label { Text = "Multiplier", Dock = DockStyle.Top, AutoSize = true };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Docking lays out the last-added control first, so the buttons sit at the bottom and,
            // from the top down, the combo, the label and the number box follow.
            Controls.AddRange(new Control[] { multBox, multLabel, typeBox, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            Translator.TranslateControl(this);
        }

        /// <summary>
        /// On OK gives the chosen type index and multiplier; on cancel both outs keep the current
        /// values and false is returned.
        /// </summary>
        public static bool Apply(int curType, double curMult, out int mapIndex, out double mapNumber)
        {
            mapIndex = curType;
            mapNumber = curMult;
            using (MapColumns form = new MapColumns(curType, curMult))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                mapIndex = form.typeBox.SelectedIndex;
                mapNumber = (double)form.multBox.Value;
                return true;
            }
        }
    }
}
