/*
 * Shows a recipe's add-ins in a grid of name, weight and comment, backed by a list of copied
 * ingredients whose indices match the grid rows. Adding and removing keep the list and the rows in
 * step, and weight cells are checked as they are left. Only after OK does Apply read the weights
 * and comments back from the cells into the copies and hand the list to the recipe.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    /// <summary>
    /// Edits the recipe's add-ins: ingredients listed apart from the mix, each with a weight and a
    /// comment. The dialog works on copies; OK replaces the recipe's list.
    /// </summary>
    public class AddinsForm : Form
    {
        private List<Ingredient2> _addins = new List<Ingredient2>();
        private DataGridView grid = new DataGridView();

        public AddinsForm(Recipe2 r)
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            foreach (Ingredient2 i in r.addins)
            {
                AddRow(new Ingredient2(i));
            }
        }

        public static bool Apply(Recipe2 r)
        {
            using (AddinsForm f = new AddinsForm(r))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Rows and copies share their index.
                for (int n = 0; n < f._addins.Count; n++)
                {
                    f._addins[n].Weight = ICEAPI.GetWeight(f.grid.Rows[n].Cells[1].Value as string);
                    f._addins[n].Comment = (f.grid.Rows[n].Cells[2].Value as string) ?? "";
                }
                r.addins = f._addins;
                return true;
            }
        }

        private void AddRow(Ingredient2 i)
        {
            _addins.Add(i);
            grid.Rows.Add(i.Name, i.WeightStr, i.Comment);
        }

        private void ButtonAdd_Click(object sender, System.EventArgs e)
        {
            foreach (Ingredient2 i in IngredientDatabaseForm.Apply(true, "", null))
            {
                AddRow(i);
            }
        }

        private void ButtonRemove_Click(object sender, System.EventArgs e)
        {
            if (grid.CurrentRow != null)
            {
                // The list entry goes first, while the current row still gives the index it shares
                // with the row being removed.
                _addins.RemoveAt(grid.CurrentRow.Index);
                grid.Rows.Remove(grid.CurrentRow);
            }
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            double w;
            if (e.ColumnIndex == 1 && !ICEAPI.GetWeight(e.FormattedValue as string, out w))
            {
                // Cancelling keeps the focus in the bad weight cell; the Cancel button has
                // CausesValidation off so the dialog can still be closed.
                e.Cancel = true;
            }
        }

        private void InitializeComponent()
        {
            grid.SetBounds(12, 12, 460, 220);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add("name", "Ingredient");
            grid.Columns.Add("weight", "Weight (g)");
            grid.Columns.Add("comment", "Comment");
            grid.Columns[0].ReadOnly = true;
            grid.CellValidating += Grid_CellValidating;
            Button buttonAdd = new Button { Text = "Add", Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Button buttonRemove = new Button { Text = "Remove", Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, CausesValidation = false };
            buttonAdd.SetBounds(12, 240, 75, 23);
            buttonRemove.SetBounds(93, 240, 75, 23);
            buttonOK.SetBounds(316, 240, 75, 23);
            buttonCancel.SetBounds(397, 240, 75, 23);
            buttonAdd.Click += ButtonAdd_Click;
            buttonRemove.Click += ButtonRemove_Click;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(484, 275);
            Controls.AddRange(new Control[] { grid, buttonAdd, buttonRemove, buttonOK, buttonCancel });
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add-ins";
        }
    }
}
