using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Synedor.DataScanner.Libs;
using Synedor.DataScanner.Properties;
using Synedor.DataScanner.SystemTypes;
using Xunit;

namespace DataScanner.Tests
{
    /// <summary>
    /// The shop jobs through the shop stand-in on a loopback port, with its products.txt and
    /// stocklists.txt.
    /// </summary>
    public class ShopTests
    {
        static ShopTests()
        {
            // Port 0 lets the system choose a free port; the probe is stopped so HttpListener can
            // take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            ShopServer.Program.Start(prefix);
            Settings.Default.baseurl = prefix;
        }

        [Fact]
        public void DescriptionsMatchTheSkuWhateverItsCase()
        {
            var items = new List<ScannerItem> { new ScannerItem { Sku = "abc123", Quantity = "1" }, new ScannerItem { Sku = "UNKNOWN", Quantity = "2" } };

            // Descriptions are written into the passed items, which is why the assertions read the
            // original list.
            new MaterialDescriptions().RetrieveDescriptions(items);

            Assert.Equal("Handschoenen nitril <M>, 100 stuks", items[0].Description);
            Assert.Null(items[1].Description);
        }

        [Fact]
        public void StockListsAreThoseOfTheDebiteur()
        {
            Settings.Default.debcode = "1001";

            var lists = new StockList().RetrieveStockList();

            Assert.Equal("HOOFD Hoofdvoorraad, KAMER2 Behandelkamer 2", string.Join(", ", lists.Select(l => l.Code + " " + l.Name)));
        }

        [Fact]
        public void SendPostsTheListWithDebiteurStockListAndType()
        {
            Settings.Default.debcode = "1001";
            Settings.Default.username = "balie";
            Settings.Default.stockcode = "KAMER2";
            Settings.Default.sendType = "/nl/html/web/cart/";
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                new Order().SendOrder(new List<ScannerItem> { new ScannerItem { Sku = "A", Quantity = "5" }, new ScannerItem { Sku = "4711", Quantity = "1" } });
            }
            finally
            {
                Console.SetOut(console);
            }

            // Carriage returns are stripped so the expected text matches on any platform's line
            // ending; Contains tolerates the URL and response that Order also prints.
            Assert.Contains("Order: debiteur 1001, username balie, stocklist KAMER2, type /nl/html/web/cart/\n  SKU A quantity 5\n  SKU 4711 quantity 1\n", output.ToString().Replace("\r", ""));
        }
    }
}
