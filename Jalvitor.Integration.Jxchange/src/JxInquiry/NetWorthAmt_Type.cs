/*
 * Declares the XML shape of an element whose text is a whole-number amount, with optional JHANull
 * and Rstr string attributes. All compiler warnings are suppressed for this file.
 */
#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NetWorthAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private long valueField;
        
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
        /// Value is a 64-bit long, so text with a fractional part such as 1.5, or text beyond the
        /// long range, cannot be read as this type.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value
        {
            set
            {
            }
        }
    }
}
