// Stands in for the PrintRichTextBox helper, which is not available: prints the text of a RichTextBox
// through a PrintDocument, wrapped to the page margins, printing the page that holds the caret.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintRichTextBox
{
    public class PrintRichTextBox
    {
        public enum WhichPages { CurrentPage }

        public static void Print(RichTextBox rtb, PrintDocument document, WhichPages pages, PrinterSettings printerSettings)
        {
            if (printerSettings != null)
                document.PrinterSettings = printerSettings;
            PrintPageEventHandler printPage = (sender, e) =>
            {
                string text = rtb.Text;
                int start = 0, fitted, lines;
                // Pages are laid out from the start until the one that holds the caret (or the last one).
                while (true)
                {
                    e.Graphics.MeasureString(text.Substring(start), rtb.Font, e.MarginBounds.Size, StringFormat.GenericDefault, out fitted, out lines);
                    if (fitted == 0 || start + fitted >= text.Length || rtb.SelectionStart < start + fitted)
                        break;
                    start += fitted;
                }
                e.Graphics.DrawString(text.Substring(start, fitted), rtb.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericDefault);
                e.HasMorePages = false;
            };
            document.PrintPage += printPage;
            try
            {
                document.Print();
            }
            finally
            {
                document.PrintPage -= printPage;
            }
        }
    }
}
