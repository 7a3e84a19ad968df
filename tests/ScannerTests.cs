using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Synedor.DataScanner.Forms;
using Synedor.DataScanner.Libs;
using Synedor.DataScanner.Properties;
using Synedor.DataScanner.SystemTypes;
using Xunit;

namespace DataScanner.Tests
{
    public class ScannerTests : IDisposable
    {
        private readonly string memory = Path.GetTempFileName();

        public ScannerTests()
        {
            Environment.SetEnvironmentVariable("OPTICON_SCANNER", memory);
        }

        public void Dispose()
        {
            File.Delete(memory);
        }

        private static string Show(IEnumerable<ScannerItem> items)
        {
            return string.Join(", ", items.Select(i => i.Sku + " " + i.Quantity));
        }

        [Fact]
        public void ReadSumsEachSkuWithItsQuantities()
        {
            // A QTY before any SKU is ignored, QTY digits are joined, a quantity of 0 counts as one.
            File.WriteAllLines(memory, new[] { "QTY 9", "SKU A", "QTY 2", "SKU A", "QTY 3", "4711", "SKU B", "QTY 1", "QTY 2", "SKU C", "QTY 0" });

            Assert.Equal("A 5, 4711 1, B 12, C 1", Show(new OptiScanner().GetScannerData()));
        }

        [Fact]
        public void ClearEmptiesTheScanner()
        {
            File.WriteAllLines(memory, new[] { "SKU A", "QTY 2" });

            new OptiScanner().Clear();

            Assert.Equal("", File.ReadAllText(memory));
        }

        [Fact]
        public void EveryJobSaysWhenNoScannerIsAttached()
        {
            File.Delete(memory);
            var scanner = new OptiScanner();

            foreach (var job in new Action[] { () => scanner.GetScannerData(), scanner.Clear, scanner.ResetToDefault })
                Assert.Equal("De scanner is niet aangesloten!", Assert.Throws<Exception>(job).Message);
        }

        [Theory]
        [InlineData(true, "A 5, B 1")]
        [InlineData(false, "A 3, B 1")]
        public void ReadItemsAreAddedToTheListOrReplaceIt(bool addToList, string expected)
        {
            // Settings.Default is static, so this value stays set for later tests. With true, A
            // gives 2+3=5 and B is added; with false, the list is cleared first.
            Settings.Default.addToList = addToList;
            var shown = new List<ScannerItem> { new ScannerItem { Sku = "A", Quantity = "2" } };

            LayoutForm.AddItems(shown, new List<ScannerItem> { new ScannerItem { Sku = "A", Quantity = "3" }, new ScannerItem { Sku = "B", Quantity = "1" } });

            Assert.Equal(expected, Show(shown));
        }
    }
}
