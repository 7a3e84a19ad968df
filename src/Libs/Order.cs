using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using Synedor.DataScanner.Properties;
using Synedor.DataScanner.SystemTypes;

namespace Synedor.DataScanner.Libs
{
    /// <summary>
    /// Posts a list of scanner items to the shop web service as an order for the customer code,
    /// user, stock list and send type held in the settings.
    /// </summary>
    internal class Order
    {
        public void SendOrder(List<ScannerItem> items)
        {
            // An empty list sends nothing.
            if (items.Count < 1)
            {
                return;
            }
            ServicePointManager.Expect100Continue = false;
            var url = Settings.Default.baseurl + Settings.Default.posturl;
            Console.WriteLine(url);
            var param = new NameValueCollection
            {
                { "debiteur", Settings.Default.debcode },
                { "username", Settings.Default.username },
                { "stocklist", Settings.Default.stockcode },
                { "type", Settings.Default.sendType },
            };
            for (var i = 0; i < items.Count; i++)
            {
                param.Add("sku[" + i + "]", items[i].Sku);
                param.Add("quantity[" + i + "]", items[i].Quantity);
            }
            var response = new WebClient().UploadValues(url, param);
            Console.WriteLine(Encoding.UTF8.GetString(response));
        }
    }
}
