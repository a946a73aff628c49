/*
 * Declares the XML shape of an element whose text is a decimal amount, with optional JHANull and
 * Rstr string attributes alongside it.
 */
#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Places the type in the namespace named here for XML serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MTDAccrInt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }
        
        /// <summary>
        /// The text is read as an xs:decimal in invariant form, for example 125.40, with a period
        /// as the separator.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }
}
