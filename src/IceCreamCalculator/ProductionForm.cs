/*
 * Lets the user pick production batches in a modal dialog and turns them into recipes. The
 * constructor loads the batches from the database and adds one tile per batch, each wired to
 * Tile_MouseUp. Tile_MouseUp keeps _selected in step with the tiles' borders and handles edits and
 * deletions. SelectRecipes shows the form and, after Open, joins the recipes of the selected
 * batches in the order they were clicked.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Data;

namespace IceCreamCalculator
{
    /// <summary>
    /// Shows every production batch as a tile. A left click selects or deselects a batch, a right
    /// click edits or deletes it. Open returns the recipes of the selected batches, scaled to the
    /// batch weights.
    /// </summary>
    public class ProductionForm : Form
    {
        /// <summary>
        /// Batches in the order they were selected, which is also the order of the recipes
        /// SelectRecipes returns.
        /// </summary>
        private List<Production> _selected = new List<Production>();
        private FlowLayoutPanel tiles = new FlowLayoutPanel();

        public ProductionForm()
        {
            InitializeComponent();
            Translator.TranslateControl(this);
            foreach (Production p in SqliteDatabase.LoadProductions())
            {
                ProdPanel tile = new ProdPanel(p);
                tile.MouseUp += Tile_MouseUp;
                tiles.Controls.Add(tile);
            }
        }

        public static IEnumerable<Recipe2> SelectRecipes()
        {
            using (ProductionForm f = new ProductionForm())
            {
                // Cancel, closing the window, or Open with nothing selected all give null rather
                // than an empty list.
                if (f.ShowDialog() != DialogResult.OK || f._selected.Count <= 0)
                {
                    return null;
                }
                List<Recipe2> recipes = new List<Recipe2>();
                foreach (Production p in f._selected)
                {
                    recipes.AddRange(p.GetRecipes());
                }
                return recipes;
            }
        }

        private void Tile_MouseUp(object sender, MouseEventArgs e)
        {
            ProdPanel tile = sender as ProdPanel;
            if (e.Button == MouseButtons.Left)
            {
                // The sunken border marks a selected batch.
                if (_selected.Remove(tile.Prod))
                {
                    tile.BorderStyle = BorderStyle.None;
                }
                else
                {
                    _selected.Add(tile.Prod);
                    tile.BorderStyle = BorderStyle.Fixed3D;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                bool del;
                if (EditProdPanel.Apply(tile.Prod, tile.PointToScreen(System.Drawing.Point.Empty), out del))
                {
                    if (del)
                    {
                        // A deleted batch also leaves the selection, so SelectRecipes cannot
                        // return it.
                        _selected.Remove(tile.Prod);
                        tiles.Controls.Remove(tile);
                        tile.Dispose();
                        return;
                    }
                    // Redraws the tile only after Apply reports a confirmed edit.
                    tile.Invalidate();
                }
            }
        }

        private void InitializeComponent()
        {
            tiles.SetBounds(12, 12, 560, 340);
            tiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tiles.AutoScroll = true;
            tiles.BorderStyle = BorderStyle.FixedSingle;
            Button buttonOK = new Button { Text = "Open", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            buttonOK.SetBounds(416, 360, 75, 23);
            buttonCancel.SetBounds(497, 360, 75, 23);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(584, 395);
            Controls.AddRange(new Control[] { tiles, buttonOK, buttonCancel });
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Production";
        }
    }
}
