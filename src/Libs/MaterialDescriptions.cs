/*
 * Sends the SKUs of the given items to the description endpoint named in the settings, parses the
 * XML reply and copies each returned description onto the matching item. The same list is
 * returned, changed in place, so callers holding it see the new descriptions.
 */
using System;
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
    internal class MaterialDescriptions
    {
        public List<ScannerItem> RetrieveDescriptions(List<ScannerItem> items)
        {
            ServicePointManager.Expect100Continue = false;
            var url = Settings.Default.baseurl + Settings.Default.descriptionurl;
            Console.WriteLine(url);
            var uriAdres = new Uri(url);
            var servicePoint = ServicePointManager.FindServicePoint(uriAdres);
            servicePoint.Expect100Continue = false;
            var client = new WebClient();
            var param = new NameValueCollection();
            var count = 0;
            // An empty list is returned as it is, before any request is posted.
            if (items.Count < 1)
            {
                return items;
            }
            foreach (var item in items)
            {
                // Fields are posted as indexed keys in list order, so three items post sku[0],
                // sku[1] and sku[2].
                param.Add("sku[" + count + "]", item.Sku);
                count++;
            }
            var response = client.UploadValues(url, param);

            string sResponse = Encoding.UTF8.GetString(response);
            Console.WriteLine(sResponse);
            var xdoc = new XmlDocument();
            // With no resolver, the parser does not fetch external resources named in the reply.
            xdoc.XmlResolver = null;
            xdoc.LoadXml(sResponse);
            var itemNodes = xdoc.SelectNodes("/root/item");
            if (itemNodes != null)
            {
                foreach (XmlNode itemNode in itemNodes)
                {
                    var skuNode = itemNode.SelectSingleNode("sku");
                    var descNode = itemNode.SelectSingleNode("description");
                    // Item elements that lack either child are skipped.
                    if (skuNode == null || descNode == null)
                    {
                        continue;
                    }
                    // SKUs are compared without regard to case. Find returns the first match, so
                    // among duplicate SKUs only the first gets the description. Reply SKUs that
                    // match no item are ignored, and items missing from the reply keep their
                    // current Description.
                    var foundItem = items.Find(p => p.Sku.ToUpper() == skuNode.InnerText.ToUpper());
                    if (foundItem != null)
                        foundItem.Description = descNode.InnerText;
                }
            }
            
            return items;
        }
    }
}
