/*
 * Shows the label options as a grid of setting names and values, filled from the [LabelForm]
 * section of the settings file, and writes them all back on OK. The constructor adds one check-box
 * row for each Flags entry, then one text row for each Keys entry. After the dialog closes, Apply
 * opens the file again and reads the value column by row position in that same order. Nothing is
 * written on cancel.
 */
using System;
using System.Windows.Forms;
using Localization;

namespace IceCreamCalculator
{
    /// <summary>
    /// Edits the label options LabelForm.Init reads from the [LabelForm] section of the settings
    /// file: one grid row per key, a check box for the yes/no options. Defaults match Init.
    /// </summary>
    public class LabelSettingsForm : Form
    {
        /// <summary>
        /// Flags and FlagDefaults are paired by index, so HighlightBoldChecked, the second flag,
        /// defaults to true.
        /// </summary>
        static readonly string[] Flags = { "FirstUppercase", "HighlightBoldChecked", "HighlightUppercaseChecked", "AddUnitsChecked" };
        static readonly bool[] FlagDefaults = { false, true, false, false };
        /// <summary>
        /// Keys is paired by index with the constructor's local defaults array, and both hold 13
        /// entries; a new key needs its default at the same position.
        /// </summary>
        static readonly string[] Keys = { "ServingSizeText", "ServingsPerContainerText", "ServingSizeWeightText", "NetWeightText",
            "W1Text", "W2Text", "W3Text", "ContainerSizeText", "ContainerWeightText", "User1Text", "User2Text", "DateFormat", "BestBefore" };
        /// <summary>
        /// Adding rows is turned off, so the grid holds only the fixed rows whose positions Apply
        /// depends on.
        /// </summary>
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public LabelSettingsForm()
        {
            Text = "Label settings";
            ClientSize = new System.Drawing.Size(380, 440);
            MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add("Setting", "Setting");
            grid.Columns.Add("Value", "Value");
            // The name column is read-only because each name is the key that gets written back.
            grid.Columns[0].ReadOnly = true;
            string[] defaults = { "", "", "", StringTable.GetText1472(), StringTable.GetText1474(), "33.3333", "25", "", "", "", "", "dd/MM/yyyy", "30" };
            using (IniFile ini = new IniFile(ICEAPI.SettingsFileName()))
            {
                for (int i = 0; i < Flags.Length; i++)
                {
                    int r = grid.Rows.Add(Flags[i]);
                    // Column 1 is a text column, so the cell in each flag row is replaced by a
                    // check box cell that holds the stored yes/no value.
                    grid[1, r] = new DataGridViewCheckBoxCell { Value = ini.ReadBool("LabelForm", Flags[i], FlagDefaults[i]) };
                }
                for (int i = 0; i < Keys.Length; i++)
                {
                    grid.Rows.Add(Keys[i], ini.ReadString("LabelForm", Keys[i], defaults[i]));
                }
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { grid, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
            Translator.TranslateControl(this);
        }

        /// <summary>
        /// Writes every row back on OK and returns true, so the caller reloads its options.
        /// </summary>
        public static bool Apply()
        {
            using (LabelSettingsForm form = new LabelSettingsForm())
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                using (IniFile ini = new IniFile(ICEAPI.SettingsFileName()))
                {
                    for (int i = 0; i < Flags.Length; i++)
                    {
                        ini.Write("LabelForm", Flags[i], Convert.ToBoolean(form.grid[1, i].Value));
                    }
                    for (int i = 0; i < Keys.Length; i++)
                    {
                        // Keys rows follow the flag rows, so key i is at row Flags.Length + i; for
                        // example, DateFormat is row 4 + 11 = 15. An emptied cell is written as an
                        // empty string.
                        ini.Write("LabelForm", Keys[i], Convert.ToString(form.grid[1, Flags.Length + i].Value));
                    }
                }
                return true;
            }
        }
    }
}
