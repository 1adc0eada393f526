/*
 * Shows a recipe in a dialog that can be printed. The constructor stores the recipe and a table of
 * strings. When the form loads, it rebuilds the columns of three grids and fills them from the
 * table, from the recipe's additives and from its computed data, then sets the title, date and
 * comment text. The print-preview button prints the whole flow panel: it is drawn into a bitmap,
 * and that bitmap is stretched onto one landscape page. Two panels paint a rounded black border
 * through GetRoundedRect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class PrintRecipe : Form
    {
        /// <summary>
        /// Recipe that supplies the title, the additives, the comment text and, through Calc(true),
        /// the values for the data grid.
        /// </summary>
        Recipe done;
        /// <summary>
        /// Row 0 holds the column headers for tinfotable. Each later list is one grid row, with its
        /// cells in column order.
        /// </summary>
        List<List<string>> data;
        /// <summary>
        /// Translation runs after InitializeComponent, because the designer's controls must exist
        /// before they can be translated.
        /// </summary>
        public PrintRecipe(Recipe standard, List<List<string>> tdata)
		{
			InitializeComponent();
			Translator.TranslateControl(this);

            done = standard;
            data = tdata;
        }

        /// <summary>
        /// Static method to show the recipe-printform
        /// </summary>
        public static void Apply(Recipe standard, List<List<string>> tdata)
        {
            // ShowDialog blocks until the form closes, and the using block then disposes the form.
            using (PrintRecipe dlg = new PrintRecipe(standard, tdata))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a new PrintDocument on each click. The preview dialog can print from there, and
        /// every page goes through PrintPage.
        /// </summary>
        private void printpreviewBtn_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument docToPrint = new System.Drawing.Printing.PrintDocument();
            docToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
            docToPrint.DefaultPageSettings.Landscape = true;
            printpreview.Document = docToPrint;
            // 1.0 shows the preview at 100 percent.
            printpreview.PrintPreviewControl.Zoom = 1.0;
            printpreview.ShowDialog();
        }

        /// <summary>
        /// Prints a snapshot of the panel as it currently looks. HasMorePages is never set, so each
        /// print job has a single page.
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            FlowLayoutPanel target = tableForm;

            //remove margins
            var borderLeft = System.Windows.Forms.SystemInformation.WorkingArea.X;
            // The bitmap rectangle is shifted by the working-area origin of the primary screen.
            // When that origin is (0,0), the panel starts at the bitmap's top-left corner.
            var borderTop = System.Windows.Forms.SystemInformation.WorkingArea.Y;

            var zielWidth = target.Width;
            var zielHeight = target.Height;

            var rectangle = new Rectangle(borderLeft, borderTop, zielWidth, zielHeight);
            var bitmap = new Bitmap(zielWidth, zielHeight);


            target.DrawToBitmap(bitmap, rectangle);

            // The bitmap is scaled to fill the margin bounds in both directions, so its width and
            // height are stretched independently.
            e.Graphics.DrawImage(bitmap, e.MarginBounds);

        }
        /// <summary>
        /// Handles Paint for panel1 and panel3. It whites out the panel and draws a 1 px border
        /// inset by 2 px, with a corner radius of 12. Example: a 600x48 panel gives the rectangle
        /// (2,2,596,44).
        /// </summary>
        private void PictureBox_Paint(Object sender, PaintEventArgs e)
        {
            // Grab a reference to the panel being called 
            Panel panel = sender as Panel;
            // Ensure that  a panel was found and exit the function if null is passed
            if (panel == null)
            {
                // Any sender that is not a Panel is ignored.
                return;
            }

            e.Graphics.Clear(Color.White);

            var rect = new RectangleF(panel.ClientRectangle.X+2, panel.ClientRectangle.Y + 2, panel.ClientRectangle.Width -4, panel.ClientRectangle.Height-4);

            var path = GetRoundedRect(rect, 12);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var pen = new Pen(Color.Black, 1))
                e.Graphics.DrawPath(pen, path);
        }
        /// <summary>
        /// Traces a closed path clockwise from the top-left corner. It alternates corner arcs with
        /// straight edges, and each arc sits in a 2d by 2d box. The four flags are fixed here, so
        /// every corner is rounded, and the else branches only produce square corners if a flag
        /// changes. Example: r=(2,2,596,44) and d=12 give a top edge from (14,2) to (586,2) and a
        /// right edge from (598,14) to (598,34). Width and height must be at least 2d, or the arcs
        /// overlap.
        /// </summary>
        static System.Drawing.Drawing2D.GraphicsPath GetRoundedRect(RectangleF r, float d)
        {
            int blRound = 1;
            bool brRound = true;
            bool frRound = true;
            bool flRound = true;
            float widthRY = d;
            float heightRX = d;


            PointF ptStart, ptTo;
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            if (blRound == 1)
            {
                // Top Left Corner 
                var arc = new RectangleF(r.X, r.Y, widthRY * 2, heightRX * 2);
                // The arc sweeps from the left side (180 degrees) up to the top (270 degrees).
                gp.AddArc(arc, 180, 90);
                ptStart = new PointF(r.X + widthRY, r.Y);
            }
            else
                ptStart = new PointF(r.X, r.Y);

            if (brRound)
                ptTo = new PointF(r.Right - widthRY, r.Y);
            else
                ptTo = new PointF(r.Right, r.Y);

            // Top Line
            gp.AddLine(ptStart, ptTo);

            if (brRound)
            {
                // Top Right Corner 
                var arc = new RectangleF(r.Right - 2 * widthRY, r.Y, widthRY * 2, heightRX * 2);
                gp.AddArc(arc, 270, 90);
                ptStart = new PointF(r.Right, r.Y + heightRX);
            }
            else
                ptStart = new PointF(r.Right, r.Y);

            if (frRound)
                ptTo = new PointF(r.Right, r.Bottom - heightRX);
            else
                ptTo = new PointF(r.Right, r.Bottom);

            // Right Line
            gp.AddLine(ptStart, ptTo);

            if (frRound)
            {
                // Bottom Right Corner 
                var arc = new RectangleF(r.Right - 2 * widthRY, r.Bottom - 2 * heightRX, widthRY * 2, heightRX * 2);
                gp.AddArc(arc, 0, 90);
                ptStart = new PointF(r.Right - widthRY, r.Bottom);
            }
            else
                ptStart = new PointF(r.Right, r.Bottom);

            if (flRound)
                ptTo = new PointF(r.X + widthRY, r.Bottom);
            else
                ptTo = new PointF(r.X, r.Bottom);

            // Bottom Line
            gp.AddLine(ptStart, ptTo);

            if (flRound)
            {
                // Bottom Left Corner 
                var arc = new RectangleF(r.X, r.Bottom - 2 * heightRX, widthRY * 2, heightRX * 2);
                gp.AddArc(arc, 90, 90);
                ptStart = new PointF(r.X, r.Bottom - heightRX);
            }
            else
                ptStart = new PointF(r.X, r.Bottom);

            if (blRound == 1)
                ptTo = new PointF(r.X, r.Y + heightRX);
            else
                ptTo = new PointF(r.X, r.Y);
            // Left Line
            gp.AddLine(ptStart, ptTo);
            gp.CloseFigure();

            return gp;
        }

        /// <summary>
        /// The inner lists of the table must be no longer than its header row, because cells are
        /// indexed by position.
        /// </summary>
        private void PrintRecipe_Load(object sender, EventArgs e)
        {
            var ingreds = DesignPrintForm.GetPrint(out var tinfo, out var tadditives, out var tcomment,
                out var startx, out var starty, out var startscale);

            //Get the recipe's infotable & additives
            RecipeInfo info = done.Calc(true);

            // Columns must exist before Rows.Add, so CreateTable runs first. It also replaces the
            // designer's columns.
            CreateTable();

            //fill the recipe-table
            for (int i = 1; i < data.Count; i++)
            {
                // The loop starts at 1 to skip the header row.
                int n = tinfotable.Rows.Add();
                for (int j = 0; j < data[i].Count; j++)
                {
                    tinfotable.Rows[n].Cells[j].Value = data[i][j];
                }
            }

            // Each row is given 22 px plus 26 px for the header. For example, 5 rows give 136 px.
            // The width is the sum of the column widths, plus the row-header width if shown, plus
            // 3.
            tinfotable.Size = new System.Drawing.Size(tinfotable.Width, tinfotable.Rows.Count * 22 + 26);
            tinfotable.ReadOnly = true;
            tinfotable.Width = tinfotable.Columns.Cast<DataGridViewColumn>().Sum(x => x.Width) + (tinfotable.RowHeadersVisible ? tinfotable.RowHeadersWidth : 0) + 3;

            // The additives grid is filled only when the print settings ask for it. It is still
            // sized afterwards, so with no rows it is 26 px tall.
            if (tadditives && done.addins.Count > 0)
            {
                foreach (Ingredient ain in done.addins)
                {
                    int n = additiveslist.Rows.Add();
                    additiveslist.Rows[n].Cells[0].Value = ain.Name;

                    additiveslist.Rows[n].Cells[1].Value = ain.WeightStr;
                    additiveslist.Rows[n].Cells[2].Value = ain.Comment;
                }
            }

            additiveslist.Size = new System.Drawing.Size(additiveslist.Width, additiveslist.Rows.Count * 22 + 26);
            additiveslist.ReadOnly = true;
            additiveslist.Width = additiveslist.Columns.Cast<DataGridViewColumn>().Sum(x => x.Width) + (additiveslist.RowHeadersVisible ? additiveslist.RowHeadersWidth : 0) + 3;

            // Rows follow the order of ingreds. For each name, the first RecipeData with that name
            // adds a row, and a name with no match adds nothing.
            if (ingreds.Count > 0)
            {
                // This local data hides the field of the same name inside this block.
                List<RecipeData> data = info.GetData();
                foreach (string s in ingreds)
                {
                    foreach (RecipeData d in data)
                    {
                        if (d.Name == s)
                        {
                            int n = infotable.Rows.Add();
                            infotable.Rows[n].Cells[0].Value = d.Name;
                            infotable.Rows[n].Cells[1].Value = d.Value1;
                            break;
                        }
                    }
                }
            }

            infotable.Size = new System.Drawing.Size(infotable.Width, infotable.Rows.Count * 22 + 26);
            infotable.ReadOnly = true;
            infotable.Width = infotable.Columns.Cast<DataGridViewColumn>().Sum(x => x.Width) + (infotable.RowHeadersVisible ? infotable.RowHeadersWidth : 0) + 3;

            if (tcomment)
            {
                // When both Info and Rtf are non-empty, the plain-text form of Rtf wins because it
                // is assigned second.
                if (done.Info != "")
                    comments.Text = done.Info;
                if (done.Rtf != "")
                    comments.Text = Form1.RtfToText(done.Rtf);
            }
            title.Text = done.Name;
            // The date uses the short date format of the current culture.
            date.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Column counts must match the cell indices used in the Load handler: tinfotable gets one
        /// column per header string, infotable gets 2 and additiveslist gets 3. Each column's name
        /// and header text are the same string.
        /// </summary>
        private void CreateTable()
        {
            DataGridView dgcaption = tinfotable;
            dgcaption.Columns.Clear();
            foreach (string set in data[0])
            {
                Gridfiller(dgcaption, set, set, -1);
            }
            dgcaption = infotable;
            dgcaption.Columns.Clear();
            Gridfiller(dgcaption, "Data", "Data", -1);
            Gridfiller(dgcaption, "Value", "Value", -1);
            dgcaption = additiveslist;
            dgcaption.Columns.Clear();
            Gridfiller(dgcaption, "Additive", "Additive", -1);
            Gridfiller(dgcaption, "WeightPercent", "WeightPercent", -1);
            Gridfiller(dgcaption, "Comment", "Comment", -1);
        }

        /// <summary>
        /// A negative length auto-sizes the column to all of its cells. Any other length sets a
        /// fixed minimum width, and the column then fills the remaining space. warning sets
        /// ReadOnly, so every call here makes a read-only column.
        /// </summary>
        private void Gridfiller(DataGridView dg, string id, string txt, int length, bool warning = true)
        {
            int n = dg.Columns.Add(id, txt);
            dg.Columns[n].SortMode = DataGridViewColumnSortMode.Automatic;
            if (length < 0)
                dg.Columns[n].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            else
            {
                dg.Columns[n].Width = length;
                dg.Columns[n].MinimumWidth = length;
                dg.Columns[n].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            dg.Columns[n].ReadOnly = warning;
        }    


    }
}
