// ProductService: a small stand-in for the online stores' product service that AmazonWatchlist's client
// (csSharedSources/AmazonWebService3) calls. It answers the SOAP operations ItemSearch and ItemLookup at
// http://127.0.0.1:<port>/<store>/onca/soap (store: de, uk or us), checks each request's signature against the
// secret and answers from catalogue.xml in this folder, which it reads again at every request.
// Usage: mono ProductService.exe <port> [secret]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace ProductService
{
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Types = "http://webservices.amazon.com/AWSECommerceService/2009-07-01";

        static void Main(string[] args)
        {
            string secret = args.Length > 1 ? args[1] : "YOUR_SECRET_KEY";
            // The catalogue of the project folder, three levels above bin/<Configuration>/net48.
            string catalogue = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../catalogue.xml");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("ProductService listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                XElement envelope = XElement.Load(ctx.Request.InputStream);
                XElement reply = Answer(envelope, ctx.Request.Url.Segments[1].TrimEnd('/'), secret, XElement.Load(catalogue));
                byte[] bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XElement(Soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// The text of the first element below e with this local name, or null.
        /// </summary>
        static string Value(XElement e, string name)
        {
            return e.Descendants().Where(d => d.Name.LocalName == name).Select(d => d.Value).FirstOrDefault();
        }

        /// <summary>
        /// Answers the operation in the body with a response whose top element has the namespace of the
        /// request's top element and whose children are in the type namespace. Errors go into
        /// OperationRequest/Errors, which the client turns into its exception.
        /// </summary>
        static XElement Answer(XElement envelope, string store, string secret, XElement catalogue)
        {
            XElement op = envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
            string name = op.Name.LocalName, code = null, message = null;
            XElement shop = catalogue.Elements("Store").FirstOrDefault(s => (string)s.Attribute("Name") == store) ?? new XElement("Store");
            string currency = (string)shop.Attribute("Currency");
            List<XElement> items = new List<XElement>();
            string timestamp = Value(envelope, "Timestamp"), signature;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(name + timestamp)));
            }
            if (timestamp == null || Value(envelope, "Signature") != signature)
            {
                code = "SignatureMismatch";
                message = "The request's signature is missing or does not match.";
            }
            else if (name == "ItemSearch")
            {
                string index = Value(op, "SearchIndex");
                string[] words = (Value(op, "Keywords") ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                items.AddRange(shop.Elements("Product").Where(p => (string)p.Attribute("SearchIndex") == index
                    && words.All(w => ((string)p.Attribute("Title")).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)).Select(p => Item(p, currency)));
            }
            else if (name == "ItemLookup")
            {
                string[] ids = op.Descendants().Where(d => d.Name.LocalName == "ItemId").Select(d => d.Value).ToArray();
                if (ids.Length > 10)
                {
                    code = "TooManyItemIds";
                    message = "At most 10 ASINs can be looked up in one request.";
                }
                foreach (string id in ids)
                {
                    XElement product = shop.Elements("Product").FirstOrDefault(p => (string)p.Attribute("ASIN") == id);
                    if (product != null) items.Add(Item(product, currency));
                    else if (code == null)
                    {
                        code = "UnknownASIN";
                        message = "The store " + store + " has no product with the ASIN " + id + ".";
                    }
                }
            }
            else
            {
                code = "UnknownOperation";
                message = "The operation " + name + " is not offered.";
            }
            return new XElement(op.Name.Namespace + (name + "Response"),
                new XElement(Types + "OperationRequest", code == null ? null : new XElement(Types + "Errors",
                    new XElement(Types + "Error", new XElement(Types + "Code", code), new XElement(Types + "Message", message)))),
                new XElement(Types + "Items", items));
        }

        /// <summary>
        /// One catalogue product as an Item: attributes with the list price, the lowest new offer and the
        /// average rating, each only where the catalogue has one.
        /// </summary>
        static XElement Item(XElement p, string currency)
        {
            return new XElement(Types + "Item",
                new XElement(Types + "ASIN", (string)p.Attribute("ASIN")),
                new XElement(Types + "ItemAttributes", Price("ListPrice", (string)p.Attribute("ListPrice"), currency),
                    new XElement(Types + "ProductGroup", (string)p.Attribute("ProductGroup")),
                    new XElement(Types + "Title", (string)p.Attribute("Title"))),
                p.Attribute("Rating") == null ? null : new XElement(Types + "CustomerReviews", new XElement(Types + "AverageRating", (string)p.Attribute("Rating"))),
                p.Attribute("NewPrice") == null ? null : new XElement(Types + "Offers", new XElement(Types + "Offer",
                    new XElement(Types + "OfferAttributes", new XElement(Types + "Condition", "New")),
                    new XElement(Types + "OfferListing", Price("Price", (string)p.Attribute("NewPrice"), currency)))));
        }

        static XElement Price(string name, string amount, string currency)
        {
            return amount == null ? null : new XElement(Types + name, new XElement(Types + "Amount", amount), new XElement(Types + "CurrencyCode", currency));
        }
    }
}
