/*
 * Checks that schema record types keep their values through an XmlSerializer read followed by a
 * write. The values include leading zeros, hyphens, dates and the Rstr attribute. Each round trip
 * reads an XML fragment under a root named R in the schema namespace, so any record or simple type
 * can be tested on its own. Two record types must raise PropertyChanged when assigned. A request
 * type must put its receipt id into a SOAP body built by TypedMessageConverter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using Jalvitor.Integration.Jxchange.JxCustomer;
using Xunit;
using Deposit = Jalvitor.Integration.Jxchange.JxDeposit;
using Inquiry = Jalvitor.Integration.Jxchange.JxInquiry;
using Loan = Jalvitor.Integration.Jxchange.JxLoan;

namespace Jalvitor.Tests.Jxchange
{
    public class SchemaTypesTests
    {
        /// <summary>
        /// The default xmlns on each test's R element puts R and all its children in this
        /// namespace, matching the serializer's root override.
        /// </summary>
        private const string Tpg = "http://jackhenry.com/jxchange/TPG/2008";

        private static string RoundTrip<T>(string xml)
        {
            return RoundTrip(typeof(T), xml);
        }

        private static string RoundTrip(Type type, string xml)
        {
            // Overriding the root lets any type act as the document element R; a new serializer is
            // built on every call.
            var serializer = new XmlSerializer(type, new XmlRootAttribute("R") { Namespace = Tpg });
            object read = serializer.Deserialize(new StringReader(xml));
            var written = new StringWriter();
            // The object just read is written back, so the asserts on the output show which values
            // the type kept as read.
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
            // A simple-content type must keep both the Rstr attribute and its text, including the
            // leading zero.
            string written = RoundTrip<Inquiry.ACHFeeCrRtNum_Type>("<R xmlns=\"" + Tpg + "\" Rstr=\"ReadOnly\">011000015</R>");

            Assert.Contains(" Rstr=\"ReadOnly\"", written);
            Assert.Contains(">011000015</R>", written);
        }

        [Theory]
        [InlineData(typeof(Inquiry.DepHistSrchRec_CType), "<TrnStat>Posted</TrnStat>")]
        [InlineData(typeof(Inquiry.LnHistSrchRec_CType), "<TrnStat>Posted</TrnStat>")]
        [InlineData(typeof(Inquiry.SafeDepHistSrchRec_CType), "<TrnStat>Posted</TrnStat>")]
        [InlineData(typeof(Inquiry.CrBurInfo_CType), "<ECOACode Rstr=\"ReadOnly\">I</ECOACode>")]
        [InlineData(typeof(Inquiry.TrckAcctInfo_CType), "<BrCode Rstr=\"ReadOnly\">0042</BrCode>")]
        [InlineData(typeof(Inquiry.LtrOfCrInqRec_CType), "<LOCAmt Rstr=\"ReadOnly\">2500.5</LOCAmt>")]
        [InlineData(typeof(Inquiry.ResLnAppRgtrInfo_CType), "<DecOffc Rstr=\"ReadOnly\">JD</DecOffc>")]
        [InlineData(typeof(Deposit.LnRateInfo_CType), "<UseRateCarryOvrs Rstr=\"ReadOnly\">Y</UseRateCarryOvrs>")]
        [InlineData(typeof(Loan.LnAcctInfo_CType), "<WatchListCode Rstr=\"ReadOnly\">W1</WatchListCode>")]
        public void A_record_read_from_a_reply_is_written_back_with_its_values(Type record, string element)
        {
            // Each fragment is wrapped in R and must reappear unchanged, for example "0042"
            // keeping its zeros and "2500.5" keeping its decimal form.
            Assert.Contains(element, RoundTrip(record, "<R xmlns=\"" + Tpg + "\">" + element + "</R>"));
        }

        [Fact]
        public void Setting_a_time_deposit_or_CRA_record_property_notifies_a_subscriber()
        {
            var changed = new List<string>();
            var timeDep = new TimeDepAcctInfo_CType();
            var craRec = new Loan.CRARec_CType();
            // Both handlers add to one list, so its order shows which notification fired first.
            timeDep.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            craRec.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            timeDep.PenCode = new PenCode_Type();
            craRec.CRAStateCode = new Loan.CRAStateCode_Type();

            // Exactly one notification per assignment is expected, in assignment order.
            Assert.Equal(new[] { "PenCode", "CRAStateCode" }, changed);
        }

        [Fact]
        public void ACH_credit_and_debit_routing_numbers_keep_their_leading_zero()
        {
            string inquiry = RoundTrip<Inquiry.ACHCrRtNum_Type>("<R xmlns=\"" + Tpg + "\" Rstr=\"ReadOnly\">011000015</R>");

            Assert.Contains(" Rstr=\"ReadOnly\"", inquiry);
            Assert.Contains(">011000015</R>", inquiry);
            // The loan versions of these types are read without the Rstr attribute.
            Assert.Contains(">011000015</R>", RoundTrip<Loan.ACHCrRtNum_Type>("<R xmlns=\"" + Tpg + "\">011000015</R>"));
            Assert.Contains(">021000021</R>", RoundTrip<Inquiry.ACHDrRtNum_Type>("<R xmlns=\"" + Tpg + "\">021000021</R>"));
            Assert.Contains(">021000021</R>", RoundTrip<Loan.ACHDrRtNum_Type>("<R xmlns=\"" + Tpg + "\">021000021</R>"));
        }

        [Fact]
        public void A_loan_rate_schedule_keeps_its_new_rate_effective_date()
        {
            // The same date fragment is fed to both the loan and the inquiry versions of the
            // schedule type.
            string xml = "<R xmlns=\"" + Tpg + "\"><NewRateEffDt>2024-03-01</NewRateEffDt></R>";

            Assert.Contains(">2024-03-01</NewRateEffDt>", RoundTrip<Loan.LnRateSchedInfoRec_CType>(xml));
            Assert.Contains(">2024-03-01</NewRateEffDt>", RoundTrip<Inquiry.LnRateSchedInfoRec_CType>(xml));
        }

        [Fact]
        public void A_payment_hub_activity_inquiry_carries_its_receipt_id()
        {
            var request = new Inquiry.PmtHubUsrActInqRequest { TrnRcptId = new Inquiry.TrnRcptId_Type { Value = "R-1001" } };
            // The converter is set up with XmlSerializerFormat, so the message body is written by
            // XmlSerializer; "PmtHubUsrActInq" is the action the message carries.
            var converter = TypedMessageConverter.Create(typeof(Inquiry.PmtHubUsrActInqRequest), "PmtHubUsrActInq", new XmlSerializerFormatAttribute());

            // The body is read as one XML string, and only the receipt id element's text is
            // checked.
            string body = converter.ToMessage(request).GetReaderAtBodyContents().ReadOuterXml();

            Assert.Contains(">R-1001</TrnRcptId>", body);
        }
    }
}
