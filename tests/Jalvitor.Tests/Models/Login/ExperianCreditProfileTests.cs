/*
 * Deserializes a small CreditProfile document with XmlSerializer. It checks that repeated elements
 * gather into arrays even when they are not next to each other, and that elements missing from the
 * XML leave their arrays null rather than empty.
 */
using System.IO;
using System.Xml.Serialization;
using Jalvitor.Integration.Experian.Responses;
using Xunit;

namespace Jalvitor.Tests.Models.Login
{
    public class ExperianCreditProfileTests
    {
        [Fact]
        public void CreditProfile_CollectsRepeatedElementsAndLeavesAbsentOnesNull()
        {
            const string xml =
                "<CreditProfile xmlns=\"http://www.experian.com/NetConnectResponse\">" +
                "<FraudServices><Indicator>01</Indicator></FraudServices>" +
                "<Inquiry/><FraudServices/><ProfileSummary/>" +
                "</CreditProfile>";

            var profile = (CreditProfile)new XmlSerializer(typeof(CreditProfile)).Deserialize(new StringReader(xml));

            // Both FraudServices elements count, the empty one included, although Inquiry sits
            // between them.
            Assert.Equal(2, profile.FraudServices.Length);
            Assert.Single(profile.Inquiry);
            Assert.Single(profile.ProfileSummary);
            Assert.Null(profile.Statement);
            Assert.Null(profile.TradeLine);
        }
    }
}
