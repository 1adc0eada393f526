/*
 * Lists each value the recipe offers as a row with a show tick, translated name and caption, and
 * keeps a parallel list of the untranslated names. The constructor puts the tile's current slices
 * first, then the rest. On OK the click handler builds a new slice list from the ticked rows in
 * row order and stores it, with the chosen size, on the tile before the dialog closes with OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Modal editor for a chart tile: which recipe values make its slices, their captions, and the
    /// tile size. Changes are written to the tile only when OK is clicked.
    /// </summary>
    public class ChartPanelEditForm : Form
    {
        private ChartPanel _chartPanel;
        private List<string> _dataNames = new List<string>();
        private DataGridView grid = new DataGridView();
        private ComboBox comboSize = new ComboBox();

        public ChartPanelEditForm(ChartPanel p, RecipeInfo2 r)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            _chartPanel = p;
            Dictionary<string, bool> names = new Dictionary<string, bool>();
            foreach (RecipeData data in r.GetData(true))
            {
                // The dictionary serves as a set, so a name given twice yields one row.
                names[data.Name] = true;
            }
            // The tile's own slices come first, in their order and with their captions; the other
            // values follow unticked. _dataNames stays index-aligned with the rows.
            foreach (ChartPanelData d in p.data)
            {
                // Remove both checks the name and takes it out of the set, so a slice whose value
                // the recipe no longer offers is dropped and no value gets two rows.
                if (names.Remove(d.DataName))
                {
                    _dataNames.Add(d.DataName);
                    grid.Rows.Add(true, Translator.GetString(d.DataName), d.Caption);
                }
            }
            foreach (string name in names.Keys)
            {
                _dataNames.Add(name);
                grid.Rows.Add(false, Translator.GetString(name), Translator.GetString(name));
            }
            // Only 0 to 2 match the three size items; any other stored size shows as Small.
            comboSize.SelectedIndex = (p.PanelSize >= 0 && p.PanelSize <= 2) ? p.PanelSize : 0;
        }

        public static bool Edit(ChartPanel p, RecipeInfo2 r)
        {
            using (ChartPanelEditForm f = new ChartPanelEditForm(p, r))
            {
                return f.ShowDialog() == DialogResult.OK;
            }
        }

        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            grid.EndEdit();
            List<ChartPanelData> data = new List<ChartPanelData>();
            for (int n = 0; n < _dataNames.Count; n++)
            {
                if ((bool)grid.Rows[n].Cells[0].Value)
                {
                    data.Add(new ChartPanelData((grid.Rows[n].Cells[2].Value as string) ?? "", _dataNames[n], "", 0));
                }
            }
            _chartPanel.PanelSize = comboSize.SelectedIndex;
            _chartPanel.SetData(data);
        }

        private void InitializeComponent()
        {
            grid.SetBounds(12, 12, 400, 300);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Show", FillWeight = 20 });
            grid.Columns.Add("data", "Data");
            grid.Columns.Add("caption", "Caption");
            grid.Columns[1].ReadOnly = true;
            Label labelSize = new Label { Text = "Size", AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            labelSize.Location = new System.Drawing.Point(12, 325);
            comboSize.SetBounds(60, 322, 100, 21);
            comboSize.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            comboSize.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSize.Items.AddRange(new object[] { "Small", "Medium", "Large" });
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonOK.SetBounds(256, 321, 75, 23);
            buttonCancel.SetBounds(337, 321, 75, 23);
            buttonOK.Click += ButtonOK_Click;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(424, 356);
            Controls.AddRange(new Control[] { grid, labelSize, comboSize, buttonOK, buttonCancel });
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Chart";
        }
    }
}
