using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Text of the quick print and its document. PrintPage prints as much of Text as fits on
        /// the page and keeps the rest for the next page.
        /// </summary>
        internal class PrintState
        {
            public string Text;
            public PrintDocument Document;

            public void PrintPage(object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font("Microsoft Sans Serif", 10F))
                {
                    int chars, lines;
                    e.Graphics.MeasureString(Text, font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(Text.Substring(0, chars), font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    Text = Text.Substring(chars);
                    e.HasMorePages = Text.Length > 0;
                }
            }
        }
    }
}
