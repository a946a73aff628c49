/*
 * Maps an element whose text content is a decimal amount, so an element with text 1500.00 reads
 * and writes Value as 1500.00, in the namespace shared by these types.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireAmt_Type
    {
        private decimal valueField;
        /// <summary>
        /// XmlText makes Value the element's own text rather than a child element, and text that is
        /// not a valid xsd:decimal makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
