using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Localization;

namespace Data
{
    /// <summary>
    /// Writes the simple label templates: text files holding the tags LabelForm fills in (the keys
    /// of its value dictionary). A line with a tag of ingredient 0 or group 0 is a row; it is
    /// repeated once per ingredient or group, with the index counted up.
    /// </summary>
    internal static class LabelWriter
    {
        /// <summary>
        /// A starter template: recipe name, one ingredient row (name and weight), allergens, date.
        /// </summary>
        public static void CreateTemplate(string file)
        {
            string row = StringTable.GetText1512() + "0";
            File.WriteAllLines(file, new[]
            {
                StringTable.GetText514(),
                row + StringTable.GetText1513() + "\t" + row + StringTable.GetText1514(),
                StringTable.GetText521(),
                StringTable.GetText1500()
            });
        }

        /// <summary>
        /// Replaces each row line by rc ingredient rows or gc group rows; a count of 0 drops it.
        /// </summary>
        public static void ExpandRows(string file, int rc, int gc)
        {
            string ingredientRow = StringTable.GetText1512() + "0";
            string groupRow = StringTable.GetText1569() + "0";
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(file))
            {
                string tag = line.Contains(ingredientRow) ? ingredientRow : line.Contains(groupRow) ? groupRow : null;
                if (tag == null)
                {
                    lines.Add(line);
                    continue;
                }
                string prefix = tag.Substring(0, tag.Length - 1);
                int count = tag == ingredientRow ? rc : gc;
                for (int i = 0; i < count; i++)
                {
                    lines.Add(line.Replace(tag, prefix + i));
                }
            }
            File.WriteAllLines(file, lines);
        }

        public static void FillTags(string file, Dictionary<string, string> values)
        {
            string text = File.ReadAllText(file);
            // Longer tags go first, so a tag that begins another one is never replaced inside it.
            foreach (string key in values.Keys.Where(k => k != "").OrderByDescending(k => k.Length))
            {
                text = text.Replace(key, values[key]);
            }
            File.WriteAllText(file, text);
        }

        /// <summary>
        /// Prints the file's lines on the printer chosen in the print dialog, as many per page as
        /// fit between the margins.
        /// </summary>
        public static void PrintTemplate(string file)
        {
            string[] lines = File.ReadAllLines(file);
            int next = 0;
            using (PrintDocument doc = new PrintDocument { DocumentName = Path.GetFileName(file) })
            using (PrintDialog dialog = new PrintDialog { Document = doc, UseEXDialog = true })
            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float h = font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + h <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += h;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                doc.Print();
            }
        }
    }
}
