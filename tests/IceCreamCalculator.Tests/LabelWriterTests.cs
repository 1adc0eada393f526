using System.Collections.Generic;
using System.IO;
using Localization;
using Xunit;

namespace IceCreamCalculator.Tests
{
    public class LabelWriterTests
    {
        [Fact]
        public void LabelTemplateIsFilledAndRowsRepeat()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Longer tags go first, so NAME1 is not read as NAME plus "1"; a blank key is skipped.
                File.WriteAllText(file, "NAME1 NAME");
                Data.LabelWriter.FillTags(file, new Dictionary<string, string> { ["NAME"] = "Gelato", ["NAME1"] = "Milk", [""] = "x" });
                Assert.Equal("Milk Gelato", File.ReadAllText(file));

                string row = StringTable.GetText1512();
                File.WriteAllLines(file, new[] { "Head", "A " + row + "0 B" });
                Data.LabelWriter.ExpandRows(file, 2, 0);
                Assert.Equal(new[] { "Head", "A " + row + "0 B", "A " + row + "1 B" }, File.ReadAllLines(file));
                // A count of 0 drops the row line.
                Data.LabelWriter.ExpandRows(file, 0, 0);
                Assert.Equal(new[] { "Head", "A " + row + "1 B" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
