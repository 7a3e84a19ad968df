// Stand-in for the shop's web service, which can't be had here; written from the scanner
// client's calls (MaterialDescriptions, StockList, Order). It answers their form posts from two
// plain files beside it: products.txt ("sku;description" a line) and stocklists.txt
// ("debiteur;code;name" a line).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace ShopServer
{
    public static class Program
    {
        // The client's default posturl.
        private const string OrderPath = "/nl/xml/DentalExpense/OrderApi/";

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:8085/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on the prefix and answers each request on a background thread.
        /// </summary>
        public static void Start(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on " + prefix);
            new Thread(() =>
            {
                while (true)
                    Answer(listener.GetContext());
            }) { IsBackground = true }.Start();
        }

        private static void Answer(HttpListenerContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream))
                body = reader.ReadToEnd();
            var form = HttpUtility.ParseQueryString(body);
            var path = context.Request.Url.AbsolutePath;
            Console.WriteLine(context.Request.HttpMethod + " " + path + " " + HttpUtility.UrlDecode(body));
            XElement root;
            if (path.EndsWith(OrderPath))
                root = TakeOrder(form);
            else if (form["debiteur"] != null)
                root = new XElement("root", Lines("stocklists.txt", 3)
                    .Where(l => l[0] == form["debiteur"])
                    .Select(l => new XElement("list", new XElement("code", l[1]), new XElement("name", l[2]))));
            else
            {
                var products = Lines("products.txt", 2);
                root = new XElement("root", Posted(form, "sku")
                    .Select(sku => products.FirstOrDefault(l => string.Equals(l[0], sku, StringComparison.OrdinalIgnoreCase)))
                    .Where(l => l != null)
                    .Select(l => new XElement("item", new XElement("sku", l[0]), new XElement("description", l[1]))));
            }
            var answer = Encoding.UTF8.GetBytes(root.ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        private static XElement TakeOrder(NameValueCollection form)
        {
            Console.WriteLine("Order: debiteur {0}, username {1}, stocklist {2}, type {3}", form["debiteur"], form["username"], form["stocklist"], form["type"]);
            var skus = Posted(form, "sku");
            var quantities = Posted(form, "quantity");
            for (var i = 0; i < skus.Length; i++)
                Console.WriteLine("  SKU {0} quantity {1}", skus[i], quantities[i]);
            return new XElement("root", new XElement("lines", skus.Length));
        }

        /// <summary>
        /// The values of the indexed fields name[0], name[1], ... in order.
        /// </summary>
        private static string[] Posted(NameValueCollection form, string name)
        {
            return Enumerable.Range(0, form.Count).Select(i => form[name + "[" + i + "]"]).TakeWhile(v => v != null).ToArray();
        }

        private static string[][] Lines(string file, int fields)
        {
            var path = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), file);
            return File.ReadAllLines(path).Select(l => l.Split(new[] { ';' }, fields)).Where(l => l.Length == fields).ToArray();
        }
    }
}
