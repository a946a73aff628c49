/*
 * Drives the generated check-image SOAP client against a local listener. Every operation is called
 * through reflection with a default request and must return a non-null reply of its declared type,
 * with the right body element name and SOAPAction header. Other tests check that raw XML, decimal
 * values and string values go out as given. The rest check how a SOAP fault, a non-SOAP reply and
 * a missing server each surface as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using JxCheckImage;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    public class ImageServiceClientTests
    {
        /// <summary>
        /// Produces one theory case for each method name that reflection reports on ImageService.
        /// </summary>
        public static IEnumerable<object[]> Operations() =>
            typeof(ImageService).GetMethods().Select(m => new object[] { m.Name });

        private static ImageServiceClient Client(SoapTestListener listener) =>
            new ImageServiceClient(new BasicHttpBinding(), new EndpointAddress(listener.Address + "ImageService"));

        /// <summary>
        /// Builds an AcctId element in the listener's namespace, for request types whose payload is
        /// a list of raw XML elements.
        /// </summary>
        private static XmlElement AcctId(string value)
        {
            var doc = new XmlDocument();
            XmlElement element = doc.CreateElement("AcctId", SoapTestListener.Tpg.NamespaceName);
            element.InnerText = value;
            return element;
        }

        [Theory]
        [MemberData(nameof(Operations))]
        public void Each_operation_sends_its_wrapped_request_and_reads_the_reply(string operation)
        {
            using var listener = SoapTestListener.Echo();
            using var client = Client(listener);
            var method = typeof(ImageServiceClient).GetMethod(operation);
            // The first parameter type, built with its parameterless constructor, so nothing in
            // the request is set.
            object request = Activator.CreateInstance(method.GetParameters()[0].ParameterType);

            object response = method.Invoke(client, new[] { request });

            Assert.NotNull(response);
            Assert.IsType(method.ReturnType, response);
            Assert.Equal(operation, listener.LastOperation.Name.LocalName);
            Assert.Equal("\"http://jackhenry.com/ws/" + operation + "\"", listener.LastSoapAction);
        }

        [Fact]
        public void DocImgSrch_carries_the_account_id_there_and_back()
        {
            using var listener = SoapTestListener.Echo();
            using var client = Client(listener);

            // The request's Any list carries the element as raw XML, and the echo listener sends
            // it back.
            DocImgSrchResponse response = client.DocImgSrch(new DocImgSrchRequest { Any = new[] { AcctId("1234567") } });

            Assert.Equal("1234567", (string)listener.LastOperation.Element(SoapTestListener.Tpg + "AcctId"));
            // The echoed element is found in the reply's Any list by its local name and text.
            Assert.Contains(response.Any, e => e.LocalName == "AcctId" && e.InnerText == "1234567");
        }

        [Fact]
        public void ChkImgSrch_sends_the_amount_range_and_check_number_it_is_given()
        {
            using var listener = SoapTestListener.Echo();
            using var client = Client(listener);

            client.ChkImgSrch(new ChkImgSrchRequest
            {
                LowAmt = new LowAmt_Type { Value = 10.50m },
                HighAmt = new HighAmt_Type { Value = 99.99m },
                ChkNumStart = new ChkNumStart_Type { Value = "00100" },
            });

            // 10.50m keeps its scale of two, so it goes out as 10.50 and not 10.5.
            Assert.Equal("10.50", (string)listener.LastOperation.Element(SoapTestListener.Tpg + "LowAmt"));
            Assert.Equal("99.99", (string)listener.LastOperation.Element(SoapTestListener.Tpg + "HighAmt"));
            // The check number is a string, so its leading zeros go out unchanged.
            Assert.Equal("00100", (string)listener.LastOperation.Element(SoapTestListener.Tpg + "ChkNumStart"));
        }

        [Fact]
        public void A_soap_fault_from_the_service_surfaces_as_a_FaultException()
        {
            // A 500 whose body is a SOAP Fault becomes a FaultException, with the faultstring as
            // its reason.
            using var listener = new SoapTestListener(op => (500, SoapTestListener.Envelope(
                new System.Xml.Linq.XElement(SoapTestListener.Soap + "Fault",
                    new System.Xml.Linq.XElement("faultcode", "soap:Server"),
                    new System.Xml.Linq.XElement("faultstring", "Account not found")))));
            using var client = Client(listener);

            var fault = Assert.Throws<FaultException>(() => client.DocImgSrch(new DocImgSrchRequest()));
            Assert.Equal("Account not found", fault.Reason.ToString());
        }

        [Fact]
        public void A_reply_that_is_not_soap_is_refused()
        {
            // A 500 with a plain-text body is not a SOAP envelope, and the client throws
            // ProtocolException.
            using var listener = new SoapTestListener(op => (500, "gateway down"));
            using var client = Client(listener);

            Assert.Throws<ProtocolException>(() => client.ChkImgSrch(new ChkImgSrchRequest()));
        }

        [Fact]
        public void No_server_at_the_address_is_a_CommunicationException()
        {
            string address;
            // The listener is disposed as soon as its address is read, so nothing is listening
            // there when the client calls.
            using (var listener = SoapTestListener.Echo()) address = listener.Address;
            using var client = new ImageServiceClient(new BasicHttpBinding(), new EndpointAddress(address + "ImageService"));

            var ex = Assert.ThrowsAny<CommunicationException>(() => client.DocImgMod(new DocImgModRequest()));
            // ProtocolException derives from CommunicationException, so this check rules out a bad
            // reply and leaves a failure to connect.
            Assert.IsNotType<ProtocolException>(ex);
        }
    }
}
