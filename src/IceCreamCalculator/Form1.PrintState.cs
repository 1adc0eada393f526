using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Text of the quick print and its document. A prints as much of bgc as fits on the page
        /// and keeps the rest for the next page.
        /// </summary>
        internal class PrintState
        {
            public string bgc;
            public PrintDocument bgd;

            public void A(object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font("Microsoft Sans Serif", 10F))
                {
                    int chars, lines;
                    e.Graphics.MeasureString(bgc, font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(bgc.Substring(0, chars), font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    bgc = bgc.Substring(chars);
                    e.HasMorePages = bgc.Length > 0;
                }
            }
        }
    }
}
