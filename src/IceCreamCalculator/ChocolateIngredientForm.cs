/*
 * Edits one section of chocolate.ini through a name box, a grid of four nutrients by value,
 * minimum and maximum, and a list of four flags. The ingredients are loaded once when the form is
 * built, and the name box lists them in the same order, so a selected index is also an index into
 * that list. Choosing a listed name fills the grid and flags from it; typing a new one leaves the
 * last shown values in place. On OK the grid and flags are written under the typed name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Adds or edits one chocolate ingredient in chocolate.ini. Picking a listed name loads that
    /// section for editing; a new name adds a section on OK. Values are percentages, written under
    /// the keys LoadChocolateIngredients reads.
    /// </summary>
    public class ChocolateIngredientForm : Form
    {
        /// <summary>
        /// Grid row r and grid column c + 1 map to the key Keys[r] + Suffixes[c]; the flag names
        /// are both the list items and the keys, matched by position.
        /// </summary>
        static readonly string[] Keys = { "TotalFat", "Carbohydrates", "TotalSugars", "Protein" };
        static readonly string[] Suffixes = { "", "Min", "Max" };
        static readonly string[] Flags = { "Cocoa", "Dairy", "Emulsifier", "Additive" };
        List<ChocolateIngredient> items = ICEAPI.LoadChocolateIngredients();
        ComboBox nameBox = new ComboBox { Dock = DockStyle.Top };
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        CheckedListBox flagList = new CheckedListBox { Dock = DockStyle.Bottom, CheckOnClick = true, MultiColumn = true, ColumnWidth = 95, Height = 40 };

        public ChocolateIngredientForm()
        {
            Text = "Chocolate ingredient";
            ClientSize = new System.Drawing.Size(400, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add("Nutrient", "Nutrient");
            grid.Columns.Add("Value", "Value");
            grid.Columns.Add("Min", "Min");
            grid.Columns.Add("Max", "Max");
            grid.Columns[0].ReadOnly = true;
            foreach (string n in new[] { "Fat", "Carbohydrates", "Sugars", "Protein" })
            {
                grid.Rows.Add(n, "0", "0", "0");
            }
            flagList.Items.AddRange(Flags);
            // An index of -1 comes from typing a name that is not listed, which loads nothing.
            nameBox.SelectedIndexChanged += (s, e) => { if (nameBox.SelectedIndex >= 0) Fill(items[nameBox.SelectedIndex]); };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += Ok_Click;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { grid, nameBox, flagList, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            Translator.TranslateControl(this);
            // Added after translating, since the names are the INI section keys.
            foreach (ChocolateIngredient c in items)
            {
                nameBox.Items.Add(c.Name);
            }
        }

        /// <summary>
        /// True when an ingredient was written to chocolate.ini.
        /// </summary>
        public static bool Apply()
        {
            using (ChocolateIngredientForm form = new ChocolateIngredientForm())
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private void Fill(ChocolateIngredient c)
        {
            double[] v = { c.Fat, c.FatMin, c.FatMax, c.Carbs, c.CarbsMin, c.CarbsMax,
                c.Sugar, c.SugarMin, c.SugarMax, c.Protein, c.ProteinMin, c.ProteinMax };
            bool[] f = { c.Cocoa, c.Dairy, c.Emulsifier, c.Additive };
            for (int i = 0; i < v.Length; i++)
            {
                // Twelve values fill four rows of three: i / 3 picks the nutrient row and 1 + i %
                // 3 the Value, Min or Max column, so i = 4 (CarbsMin) goes to row 1, column 2. The
                // invariant culture writes a point as the decimal separator whatever the user's
                // locale.
                grid[1 + i % 3, i / 3].Value = v[i].ToString(CultureInfo.InvariantCulture);
            }
            for (int i = 0; i < f.Length; i++)
            {
                flagList.SetItemChecked(i, f[i]);
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            string name = nameBox.Text.Trim();
            // The section name is the ingredient name, so an empty one could never be read back.
            if (name == "")
            {
                // None keeps the dialog open, since the OK button's own DialogResult would
                // otherwise close it.
                DialogResult = DialogResult.None;
                return;
            }
            // EndEdit commits a cell still being edited, so its typed text is what gets read.
            grid.EndEdit();
            using (IniFile ini = new IniFile(ICEAPI.ChocolateFileName()))
            {
                for (int r = 0; r < Keys.Length; r++)
                {
                    for (int c = 0; c < Suffixes.Length; c++)
                    {
                        // For example r = 2, c = 1 writes TotalSugarsMin from the Min cell of the
                        // Sugars row; Convert.ToString turns an empty cell into an empty string
                        // before GetWeight parses it.
                        ini.Write(name, Keys[r] + Suffixes[c], ICEAPI.GetWeight(Convert.ToString(grid[c + 1, r].Value)));
                    }
                }
                for (int i = 0; i < Flags.Length; i++)
                {
                    ini.Write(name, Flags[i], flagList.GetItemChecked(i));
                }
            }
        }
    }
}
