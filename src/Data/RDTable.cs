/*
 * Builds a grid of cells as WinForms controls and lets the user select one cell by clicking it.
 * TableLayout holds the column widths and a list of rows, each row a TreeModel whose Nodes list
 * has one TextNode per column. RenderTo turns that model into docked panels and labels inside a
 * host panel. A click clears every Highlighted flag, sets the clicked node's flag and repaints,
 * and the label's Paint handler then draws a red frame for that node.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Data
{
    internal class TableLayout
    {
        #region Fields

        private int mIntWidth;
        private Panel mpPanel;
        private PropertyGrid mpPropertyGrid;
        /// <summary>
        /// SetRows replaces this list itself, so later AddRow calls append to the list that was
        /// passed in.
        /// </summary>
        private List<TreeModel> mRow = new System.Collections.Generic.List<TreeModel>();
        /// <summary>
        /// Column widths in left-to-right order; AddRow reads them to size each new row's nodes.
        /// </summary>
        public List<TableColumn> columns = new System.Collections.Generic.List<TableColumn>();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern Int32 SendMessage(IntPtr hWnd, Int32 wMsg, bool wParam, Int32 lParam);
        /// <summary>
        /// Message that turns a window's redrawing off (wParam false) or back on (true).
        /// </summary>
        const Int32 WM_SETREDRAW = 11;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// WidthOfColumns is used as the column count and Width as the total to split. Each column
        /// gets Width divided by the count, truncated, and the last takes the remainder so the
        /// widths add up to Width exactly: Width 265 with 3 columns gives 88, 88 and 265 - 88*2 =
        /// 89.
        /// </summary>
        public TableLayout(int WidthOfColumns, int Width)
        {
            SetSpacing(Width);
            int tmpInt = (int)((double)Width / WidthOfColumns);
            for (int i = 0; i < WidthOfColumns; i++)
            {
                if (i == WidthOfColumns - 1)
                {
                    tmpInt = Width - tmpInt * (WidthOfColumns - 1);
                }
                columns.Add(new TableColumn(tmpInt));
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Builds each node from its column's width; only the first node is Enabled, so only it
        /// gets a left outline panel in RenderTo.
        /// </summary>
        internal void AddRow()
        {
            TreeModel tmpZen = new TreeModel();
            for (int i = 0; i < columns.Count; i++)
            {
                TextNode tmpX = new TextNode(columns[i].GetColumnWidth());
                tmpX.Enabled = (i == 0);
                tmpZen.Nodes.Add(tmpX);
            }
            GetRows().Add(tmpZen);
        }

        public List<TreeModel> GetRows() { return mRow; }

        public void SetRows(List<TreeModel> Rows) { mRow = Rows; }

        public int GetRowCount() { return GetRows().Count; }

        public int GetColumnCount() { return columns.Count; }

        public int GetSpacing() { return mIntWidth; }

        public void SetSpacing(int Spacing) { mIntWidth = Spacing; }

        public Panel GetPanel() { return mpPanel; }

        internal void SetPanel(Panel Panel) { mpPanel = Panel; }

        public PropertyGrid GetPropertyGrid() { return mpPropertyGrid; }

        internal void SetPropertyGrid(PropertyGrid PropertyGrid) { mpPropertyGrid = PropertyGrid; }

        /// <summary>
        /// Clears the highlight on every node, then repaints the host panel so any red frame
        /// disappears; SetPanel must have been called first, since GetPanel() is used directly.
        /// </summary>
        private void Refresh2()
        {
            foreach (var v1 in GetRows())
            {
                foreach (var v2 in v1.Nodes)
                {
                    v2.Highlighted = false;
                }
            }
            GetPanel().Refresh();
        }

        /// <summary>
        /// Rebuilds all child controls from the row model. Redrawing is switched off so the panel
        /// does not repaint while controls are removed and added, and switched back on before
        /// ResumeLayout and Refresh show the result.
        /// </summary>
        internal void RenderTo(Panel Panel, ToolTip ToolTip)
        {
            SendMessage(Panel.Handle, WM_SETREDRAW, false, 0);

            Panel.Controls.Clear();
            Panel.SuspendLayout();
            // WinForms docks controls from the back of the z-order forward, so bringing each new
            // control to the front places it below (Top) or right of (Left) those added before;
            // this first line stays at the back and ends up topmost.
            Panel.Controls.Add(CreateLine(Color.Black));
            foreach (TreeModel tmpR in GetRows())
            {
                // Each row panel is as tall as its tallest node and is followed by a 1-pixel black
                // line.
                int vIntHorizontalHeight = tmpR.GetMaxHeight();
                Panel tmpPanel1 = CreatePanelTop(vIntHorizontalHeight);
                Panel.Controls.Add(tmpPanel1);
                Panel.Controls[Panel.Controls.Count - 1].BringToFront();
                for (int vIntVertical = 0; vIntVertical < tmpR.Nodes.Count; vIntVertical++)
                {
                    TextNode tmpZy = tmpR.Nodes[vIntVertical];
                    if (tmpZy != null)
                    {
                        if (tmpZy.Enabled)
                        {
                            // Black panel as wide as LeftOutline.Left, drawn as the cell's left
                            // edge.
                            Panel tmpPanel = CreatePanelLeft2(tmpZy.LeftOutline.Left);
                            tmpPanel1.Controls.Add(tmpPanel);
                            tmpPanel1.Controls[tmpPanel1.Controls.Count - 1].BringToFront();
                        }
                        Label tmpLabel = CreateLabel(tmpZy);
                        // The Tag links the label back to its node for the Paint and MouseDown
                        // handlers.
                        tmpLabel.Tag = tmpZy;
                        ToolTip.SetToolTip(tmpLabel, tmpR.Nodes[vIntVertical].Caption);
                        tmpLabel.Paint += tmpLabel_Paint;
                        tmpLabel.MouseDown += tmpLabel_MouseDown;
                        tmpPanel1.Controls.Add(tmpLabel);
                        tmpPanel1.Controls[tmpPanel1.Controls.Count - 1].BringToFront();
                        // A Centered node gets a black panel after its label, as wide as
                        // RightOutline.Left.
                        if (tmpZy.Centered)
                        {
                            Panel tmpPanel = CreatePanelLeft2(tmpZy.RightOutline.Left);
                            tmpPanel1.Controls.Add(tmpPanel);
                            tmpPanel1.Controls[tmpPanel1.Controls.Count - 1].BringToFront();
                        }
                    }
                }
                Panel.Controls.Add(CreateLine(Color.Black));
                Panel.Controls[Panel.Controls.Count - 1].BringToFront();
            }

            SendMessage(Panel.Handle, WM_SETREDRAW, true, 0);

            Panel.ResumeLayout();
            Panel.Refresh();
        }

        /// <summary>
        /// Left click clears all highlights, flags this label's node and repaints the label so its
        /// Paint handler draws the frame.
        /// </summary>
        void tmpLabel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Refresh2();
                ((sender as Label).Tag as TextNode).Highlighted = true;
                (sender as Label).Refresh();
            }
        }

        /// <summary>
        /// Draws a 3-pixel red frame around the label's client area when its node is highlighted;
        /// the pen is disposed after each paint.
        /// </summary>
        void tmpLabel_Paint(object sender, PaintEventArgs e)
        {
            Label tmpLabel = sender as Label;
            if ((tmpLabel.Tag as TextNode).Highlighted)
            {
                using (Pen tmpPen = new Pen(Color.Red, 3))
                {
                    e.Graphics.DrawRectangle(tmpPen,
                        tmpLabel.ClientRectangle);
                }
            }
        }

        /// <summary>
        /// Label width is ZZCell.Level minus the outline panels beside it, so label and panels
        /// together take Level pixels: Level 100 with LeftOutline.Left 2 and RightOutline.Left 3
        /// gives a label 95 wide.
        /// </summary>
        private Label CreateLabel(TextNode ZZCell)
        {
            Label tmpLabel = new Label
            {
                Padding = new Padding(0),
                Margin = new Padding(0),
                BorderStyle = BorderStyle.None,
                Text = ZZCell.Prefix + ZZCell.Title + ZZCell.Suffix,
                Font = ZZCell.Font,
                ForeColor = ZZCell.Color,
                BackColor = Color.White,
                AutoSize = false
            };
            int tmpInt = ZZCell.Level;
            if (ZZCell.Enabled)
            {
                tmpInt -= ZZCell.LeftOutline.Left;
            }
            if (ZZCell.Centered)
            {
                tmpInt -= ZZCell.RightOutline.Left;
            }
            tmpLabel.Width = tmpInt;
            tmpLabel.TextAlign = ContentAlignment.MiddleLeft;
            tmpLabel.Dock = DockStyle.Left;
            return tmpLabel;
        }

        private Panel CreatePanelTop(int Height)
        {
            return new Panel
            {
                Padding = new Padding(0),
                Margin = new Padding(0),
                Height = Height,
                Dock = DockStyle.Top
            };
        }

        private Panel CreatePanelLeft2(int Width)
        {
            return new Panel
            {
                Padding = new Padding(0),
                Margin = new Padding(0),
                BackColor = Color.Black,
                BorderStyle = BorderStyle.None,
                Width = Width,
                Dock = DockStyle.Left
            };
        }

        private Panel CreateLine(Color Color)
        {
            return new Panel
            {
                Padding = new Padding(0),
                Margin = new Padding(0),
                BackColor = Color,
                BorderStyle = BorderStyle.None,
                Height = 1,
                Dock = DockStyle.Top
            };
        }

        #endregion Methods
    }

    internal class TableColumn
    {
        #region Fields

        /// <summary>
        /// The constructor always overwrites this default.
        /// </summary>
        private int mIntWidth = 100;

        #endregion Fields

        #region Constructors

        public TableColumn(int Width)
        {
            SetColumnWidth(Width);
        }

        #endregion Constructors

        #region Methods

        public int GetColumnWidth() { return mIntWidth; }

        public void SetColumnWidth(int Width) { mIntWidth = Width; }

        #endregion Methods
    }
}
