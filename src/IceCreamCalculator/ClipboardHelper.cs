/*
 * Builds one clipboard entry that holds both an HTML copy, framed as CF_HTML with fragment marks
 * and a byte-offset header, and a plain text copy.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace IceCreamCalculator
{
    public static class ClipboardHelper
    {
        /// <summary>
        /// Each offset is padded to ten digits, so the header keeps the same length whatever the
        /// numbers are: 105 characters, which is also its UTF-8 byte count since it is all ASCII.
        /// </summary>
        private const string Header = "Version:0.9\r\nStartHTML:{0:0000000000}\r\nEndHTML:{1:0000000000}\r\nStartFragment:{2:0000000000}\r\nEndFragment:{3:0000000000}\r\n";
        private const string StartMark = "<!--StartFragment-->";
        private const string EndMark = "<!--EndFragment-->";

        /// <summary>
        /// Puts html (as CF_HTML, whose header gives UTF-8 byte offsets) and text on the clipboard
        /// together. The fragment is the body of html; html without a body is wrapped in one.
        /// </summary>
        public static void CopyToClipboard(string html, string text)
        {
            int body = html.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
            if (body < 0)
            {
                html = "<html><body>" + html + "</body></html>";
                body = 0;
            }
            int start = html.IndexOf('>', body) + 1;
            int end = html.LastIndexOf("</body", StringComparison.OrdinalIgnoreCase);
            // A body with no closing tag runs to the end of the text.
            if (end < start)
            {
                end = html.Length;
            }
            string before = html.Substring(0, start) + StartMark;
            string fragment = html.Substring(start, end - start);
            string doc = before + fragment + EndMark + html.Substring(end);
            int headerLength = string.Format(Header, 0, 0, 0, 0).Length;
            int startFragment = headerLength + Encoding.UTF8.GetByteCount(before);
            int endFragment = startFragment + Encoding.UTF8.GetByteCount(fragment);
            int endHtml = headerLength + Encoding.UTF8.GetByteCount(doc);
            DataObject data = new DataObject();
            // StartHTML is headerLength, since the document follows the header directly.
            data.SetData(DataFormats.Html, string.Format(Header, headerLength, endHtml, startFragment, endFragment) + doc);
            data.SetData(DataFormats.Text, text);
            // Passing true keeps the data on the clipboard after the application exits.
            Clipboard.SetDataObject(data, true);
        }
    }
}
