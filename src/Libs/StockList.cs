/*
 * Posts the configured debtor code to the stock-list endpoint and turns the XML reply into code
 * and name pairs. It returns a new list, which is empty when the reply holds no list elements
 * under the root.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using Synedor.DataScanner.Properties;
using Synedor.DataScanner.SystemTypes;

namespace Synedor.DataScanner.Libs
{
	using System;

	internal class StockList
    {
        public List<StockListItem> RetrieveStockList()
        {
			ServicePointManager.Expect100Continue = false;
			var url = Settings.Default.baseurl + Settings.Default.stocklisturl;
			var res = new List<StockListItem>();
			Console.WriteLine(url);
			var uriAdres = new Uri(url);
			var servicePoint = ServicePointManager.FindServicePoint(uriAdres);
			servicePoint.Expect100Continue = false;
            var client = new WebClient();
            var param = new NameValueCollection
            {
                { "debiteur", Settings.Default.debcode },
            };
            // The reply comes back as bytes and is decoded as UTF-8 before parsing.
            var response = client.UploadValues(url, param);

			string sResponse = Encoding.UTF8.GetString(response);
			Console.WriteLine(sResponse);
			var xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.LoadXml(sResponse);
            var listNodes = xdoc.SelectNodes("/root/list");
            if (listNodes != null)
                res.AddRange(from XmlNode node in listNodes
                             let code = node.SelectSingleNode("code")
                             let name = node.SelectSingleNode("name")
                             where code != null && name != null
                             select new StockListItem {Code = code.InnerText, Name = name.InnerText});
            return res;
        }
    }
}
