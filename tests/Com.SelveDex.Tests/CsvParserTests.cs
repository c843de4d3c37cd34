using Com.SelveDex.Common.Helpers;
using Xunit;

namespace Com.SelveDex.Tests
{
    // Imports read CSV files through CsvParser: quoted cells keep their delimiters and a row end
    // becomes a NewLine item.
    public class CsvParserTests
    {
        [Fact]
        public void QuotedCellKeepsDelimiterAndRowEndIsMarked()
        {
            var values = new CsvParser().FromCSV("a;\"b;c\"\nd", '"', ';', true);
            Assert.Equal(new[] { "a", "b;c", System.Environment.NewLine, "d" }, Cast(values));
        }

        private static string[] Cast(System.Collections.Specialized.StringCollection c)
        {
            var a = new string[c.Count]; c.CopyTo(a, 0); return a;
        }
    }
}
