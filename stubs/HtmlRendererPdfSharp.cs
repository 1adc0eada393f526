// Stands in for the HTML renderer's PDF generator (TheArtOfDev.HtmlRenderer.PdfSharp), which is not available:
// it lays the text of the HTML out on PDFsharp pages, a line per block element, table cells in columns,
// headings in bold, wrapped to the page width. PDFsharp finds no system fonts here, so it is given DejaVu Sans.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace TheArtOfDev.HtmlRenderer.Core { }

namespace TheArtOfDev.HtmlRenderer.Core.Entities { }

namespace TheArtOfDev.HtmlRenderer.PdfSharp
{
    public static class PdfGenerator
    {
        private const char HeadingMark = '\u0001';

        public static PdfDocument GeneratePdf(string html, PageSize pageSize, int margin)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();

            const RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            // Style blocks are thrown away here, so CSS has no effect on the output, unlike the
            // HTML renderer, which applies it.
            string text = Regex.Replace(html, @"<!--.*?-->|<(style|script|head)\b.*?</\1\s*>", " ", options);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<h[1-6]\b[^>]*>", "\n" + HeadingMark, options);
            text = Regex.Replace(text, @"<(br|/?(p|div|tr|li|h[1-6]|table|ul|ol))\b[^>]*>", "\n", options);
            text = Regex.Replace(text, @"</t[dh]\s*>", "\t", options);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty));

            var regular = new XFont("DejaVu Sans", 10);
            var bold = new XFont("DejaVu Sans", 12, XFontStyleEx.Bold);
            var document = new PdfDocument();
            XGraphics gfx = AddPage(document, pageSize);
            double right = gfx.PageSize.Width - margin, bottom = gfx.PageSize.Height - margin, y = margin;
            foreach (string line in text.Split('\n'))
            {
                // Every heading level gets the same 12-point bold font here, while the HTML
                // renderer's default style sheet gives h1 to h6 different sizes.
                XFont font = line.Length > 0 && line[0] == HeadingMark ? bold : regular;
                string[] cells = line.TrimStart(HeadingMark).TrimEnd(' ', '\t').Split('\t');
                if (cells.Length == 1 && cells[0].Trim().Length == 0)
                    continue;
                double lineHeight = font.GetHeight(), space = gfx.MeasureString(" ", font).Width;
                // Table columns get equal shares of the page width here, while the HTML renderer
                // sizes them by their content.
                double columnWidth = (right - margin) / cells.Length, x = margin;
                for (int i = 0; i < cells.Length; i++)
                {
                    double column = margin + i * columnWidth;
                    x = Math.Max(column, i == 0 ? x : x + space);
                    bool first = true;
                    foreach (string word in cells[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        double width = gfx.MeasureString(word, font).Width;
                        if (!first)
                            x += space;
                        if (x + width > right && x > column)
                        {
                            y += lineHeight;
                            x = column;
                        }
                        if (y + lineHeight > bottom && y > margin)
                        {
                            gfx.Dispose();
                            gfx = AddPage(document, pageSize);
                            y = margin;
                        }
                        gfx.DrawString(word, font, XBrushes.Black, x, y, XStringFormats.TopLeft);
                        x += width;
                        first = false;
                    }
                }
                y += lineHeight;
            }
            gfx.Dispose();
            return document;
        }

        private static XGraphics AddPage(PdfDocument document, PageSize pageSize)
        {
            PdfPage page = document.AddPage();
            page.Size = pageSize;
            return XGraphics.FromPdfPage(page);
        }

        // Every family is served by DejaVu Sans from Debian's fonts-dejavu-core; italic is simulated.
        private class DejaVuFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans", false, italic);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(Path.Combine("/usr/share/fonts/truetype/dejavu", faceName + ".ttf"));
            }
        }
    }
}
