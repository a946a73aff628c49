/*
 * Runs an HTTP listener on a free loopback port that reads each posted SOAP envelope, records its
 * SOAPAction header and the first element inside its Body, and replies with the status and text
 * that a function supplied by the test returns for that element. The constructor picks the port,
 * starts the listener and leaves a background loop serving one request at a time until Dispose
 * stops it. Echo supplies a reply function built on Envelope.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Jalvitor.Tests.Jxchange
{
    /// <summary>
    /// A SOAP 1.1 listener of the tests' own on 127.0.0.1: each request's body operation and raw
    /// text are kept, and the answer comes from the function the test gives.
    /// </summary>
    internal sealed class SoapTestListener : IDisposable
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Tpg = "http://jackhenry.com/jxchange/TPG/2008";

        private readonly HttpListener listener = new HttpListener();
        private readonly Func<XElement, (int Status, string Body)> answer;

        public string Address { get; }
        public XElement LastOperation { get; private set; }
        public string LastSoapAction { get; private set; }

        public SoapTestListener(Func<XElement, (int Status, string Body)> answer)
        {
            this.answer = answer;
            // Binding to port 0 makes the system choose an unused loopback port. Its number is
            // read and the socket released so the HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Address = $"http://127.0.0.1:{port}/jXchange/";
            listener.Prefixes.Add(Address);
            listener.Start();
            // The loop is started without being awaited, so the constructor returns as soon as the
            // listener accepts connections.
            Task.Run(Loop);
        }

        /// <summary>Answers each operation with OpResponse echoing its elements, then RsStat.</summary>
        public static SoapTestListener Echo()
        {
            // For an operation X holding elements A and B, the reply body is XResponse holding
            // copies of A and B followed by RsStat "Success", with status 200.
            return new SoapTestListener(op => (200, Envelope(new XElement(Tpg + (op.Name.LocalName + "Response"),
                op.Elements().Select(e => new XElement(e)), new XElement(Tpg + "RsStat", "Success")))));
        }

        public static string Envelope(XElement body)
        {
            // DisableFormatting writes the envelope on one line, with no indentation.
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);
        }

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // After Dispose stops the listener, the pending wait throws and the catch ends the
                // loop.
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                string text;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    text = await reader.ReadToEndAsync();
                // The header and operation are stored before the reply function runs, so a test
                // can read both once its call returns. The header is null when the request carries
                // none.
                LastSoapAction = context.Request.Headers["SOAPAction"];
                LastOperation = XDocument.Parse(text).Root.Element(Soap + "Body").Elements().First();
                var (status, body) = answer(LastOperation);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                // XML is declared for every 200 and for any other status whose body starts with
                // '<', such as a fault envelope. Any other body is sent as plain text.
                context.Response.ContentType = status == 200 || body.StartsWith("<") ? "text/xml; charset=utf-8" : "text/plain";
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            // Stopping first ends the pending wait in Loop; Close then releases the listener.
            listener.Stop();
            listener.Close();
        }
    }
}
