// Stands in for the jXchange SOAP server, which can't be had here. It listens on 127.0.0.1 and
// answers every wrapped request <Op> of the TPG namespace with <OpResponse>: the request's own
// elements echoed back (so an account id sent comes back), followed by RsStat "Success". A body
// that is not SOAP 1.1 XML, or that holds no operation, gets a SOAP fault.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace JxchangeServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tpg = "http://jackhenry.com/jxchange/TPG/2008";

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5085/jXchange/";
            if (!prefix.EndsWith("/")) prefix += "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("jXchange stand-in listening on " + prefix);
            // Requests are served one at a time on this thread, so a slow client holds up the
            // rest. A failure in one request is only logged, and the loop goes on.
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }

        static void Handle(HttpListenerContext context)
        {
            string request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request = reader.ReadToEnd();
            int status;
            string reply = Answer(request, out status);
            Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} -> {status}");
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public static string Answer(string request, out int status)
        {
            XElement operation;
            try
            {
                XElement body = XDocument.Parse(request).Root?.Element(Soap + "Body");
                operation = body?.Elements().FirstOrDefault();
            }
            catch (System.Xml.XmlException ex)
            {
                status = 500;
                return Fault("soap:Client", "The request is not XML: " + ex.Message);
            }
            if (operation == null || operation.Name.Namespace != Tpg)
            {
                status = 500;
                return Fault("soap:Client", "The SOAP body holds no jXchange operation.");
            }
            var response = new XElement(Tpg + (operation.Name.LocalName + "Response"),
                operation.Elements().Where(e => e.Name != Tpg + "RsStat").Select(e => new XElement(e)),
                new XElement(Tpg + "RsStat", "Success"));
            status = 200;
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", response))).ToString(SaveOptions.DisableFormatting);
        }

        static string Fault(string code, string reason)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body",
                    new XElement(Soap + "Fault",
                        new XElement("faultcode", code),
                        new XElement("faultstring", reason))))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
