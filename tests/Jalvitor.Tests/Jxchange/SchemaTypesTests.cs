using System.IO;
using System.Xml.Serialization;
using Jalvitor.Integration.Jxchange.JxCustomer;
using Xunit;
using Inquiry = Jalvitor.Integration.Jxchange.JxInquiry;

namespace Jalvitor.Tests.Jxchange
{
    public class SchemaTypesTests
    {
        private const string Tpg = "http://jackhenry.com/jxchange/TPG/2008";

        private static string RoundTrip<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute("R") { Namespace = Tpg });
            object read = serializer.Deserialize(new StringReader(xml));
            var written = new StringWriter();
            serializer.Serialize(written, read);
            return written.ToString();
        }

        [Fact]
        public void A_property_postal_code_keeps_its_leading_zero_and_hyphen()
        {
            Assert.Contains(">01234-5678</PropPostalCode>", RoundTrip<LnRealEstateInfo_CType>(
                "<R xmlns=\"" + Tpg + "\"><PropPostalCode>01234-5678</PropPostalCode></R>"));
        }

        [Fact]
        public void An_ACH_fee_credit_routing_number_keeps_its_leading_zero_and_attributes()
        {
            string written = RoundTrip<Inquiry.ACHFeeCrRtNum_Type>("<R xmlns=\"" + Tpg + "\" Rstr=\"ReadOnly\">011000015</R>");

            Assert.Contains(" Rstr=\"ReadOnly\"", written);
            Assert.Contains(">011000015</R>", written);
        }
    }
}
