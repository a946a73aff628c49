/*
 * Drives the generated customer SOAP client against a local listener over BasicHttpBinding. A
 * theory calls every operation through reflection with a default request. It then checks the reply
 * type, the name of the body element and the SOAPAction header. Two facts build replies from what
 * the listener received, so they check serialization in both directions, including how an unset
 * nullable member is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Jalvitor.Integration.Jxchange.JxCustomer;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    public class CustomerServiceClientTests
    {
        /// <summary>
        /// Produces one theory case for each method name that reflection reports on
        /// CustomerService, so a new operation is covered without editing the test.
        /// </summary>
        public static IEnumerable<object[]> Operations() =>
            typeof(CustomerService).GetMethods().Select(m => new object[] { m.Name });

        /// <summary>
        /// The service name is appended directly to the listener address, so that address is
        /// expected to end with a slash.
        /// </summary>
        private static CustomerServiceClient ClientOf(SoapTestListener listener) =>
            new CustomerServiceClient(new BasicHttpBinding(), new EndpointAddress(listener.Address + "CustomerService"));

        [Theory]
        [MemberData(nameof(Operations))]
        public void Each_operation_sends_its_wrapped_request_and_reads_the_reply(string operation)
        {
            using var listener = SoapTestListener.Echo();
            using var client = ClientOf(listener);
            // GetMethod by name throws AmbiguousMatchException if the client has more than one
            // overload with that name.
            var method = typeof(CustomerServiceClient).GetMethod(operation);
            // The request is the operation's first parameter type built with its parameterless
            // constructor, so every member is left unset.
            object request = Activator.CreateInstance(method.GetParameters()[0].ParameterType);

            object response = method.Invoke(client, new[] { request });

            // IsType demands the exact return type, not a subclass.
            Assert.IsType(method.ReturnType, response);
            // The root element inside the SOAP body carries the operation's name.
            Assert.Equal(operation, listener.LastOperation.Name.LocalName);
            // The SOAPAction header is the service namespace followed by the operation name,
            // inside double quotes.
            Assert.Equal("\"http://jackhenry.com/ws/" + operation + "\"", listener.LastSoapAction);
        }
    
        [Fact]
        public void CustSrch_sends_the_tax_id_and_account_and_reads_each_customer_found()
        {
            XNamespace tpg = SoapTestListener.Tpg;
            // The first record echoes the TaxId element read from the request, so asserting it
            // proves the value went out and came back; the second record carries a fixed account.
            using var listener = new SoapTestListener(op => (200, SoapTestListener.Envelope(
                new XElement(tpg + "CustSrchResponse",
                    new XElement(tpg + "CustSrchRecArray",
                        new XElement(tpg + "CustSrchRec",
                            new XElement(tpg + "CustId", "C100"),
                            new XElement(tpg + "TaxId", (string)op.Element(tpg + "TaxId"))),
                        new XElement(tpg + "CustSrchRec",
                            new XElement(tpg + "CustId", "C200"),
                            new XElement(tpg + "AccountId",
                                new XElement(tpg + "AcctId", "1001"),
                                new XElement(tpg + "AcctType", "D"))))))));
            using var client = ClientOf(listener);

            CustSrchResponse response = client.CustSrch(new CustSrchRequest
            {
                TaxId = new TaxId_Type { Value = "123456789" },
                AccountId = new AccountId_CType
                {
                    AcctId = new AcctId_Type { Value = "1001" },
                    AcctType = new AcctType_Type { Value = "D" }
                }
            });

            XElement sent = listener.LastOperation;
            Assert.Equal("123456789", (string)sent.Element(tpg + "TaxId"));
            Assert.Equal("1001", (string)sent.Element(tpg + "AccountId").Element(tpg + "AcctId"));
            Assert.Equal("D", (string)sent.Element(tpg + "AccountId").Element(tpg + "AcctType"));
            // Both records are read back, in document order.
            Assert.Equal(new[] { "C100", "C200" }, response.CustSrchRecArray.Select(r => r.CustId.Value));
            Assert.Equal("123456789", response.CustSrchRecArray[0].TaxId.Value);
            Assert.Equal("1001", response.CustSrchRecArray[1].AccountId.AcctId.Value);
        }

        [Fact]
        public void AddrInq_sends_an_unset_nullable_member_as_nil_and_reads_the_address_record()
        {
            XNamespace tpg = SoapTestListener.Tpg;
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            // The reply copies the AddrKey element that was received, so the key travels there and
            // back.
            using var listener = new SoapTestListener(op => (200, SoapTestListener.Envelope(
                new XElement(tpg + "AddrInqResponse",
                    new XElement(op.Element(tpg + "AddrKey")),
                    new XElement(tpg + "AddrInqRec",
                        new XElement(tpg + "MailDirDesc", "Hold mail"))))));
            using var client = ClientOf(listener);

            // Only AddrKey is set; ActIntent stays unset.
            AddrInqResponse response = client.AddrInq(new AddrInqRequest { AddrKey = new AddrKey_Type { Value = "A-7" } });

            XElement sent = listener.LastOperation;
            Assert.Equal("A-7", (string)sent.Element(tpg + "AddrKey"));
            // The unset nullable member goes out as an element with xsi:nil="true" rather than
            // being left out.
            Assert.Equal("true", (string)sent.Element(tpg + "ActIntent").Attribute(xsi + "nil"));
            Assert.Equal("A-7", response.AddrKey.Value);
            Assert.Equal("Hold mail", response.AddrInqRec.MailDirDesc.Value);
        }
    }
}
