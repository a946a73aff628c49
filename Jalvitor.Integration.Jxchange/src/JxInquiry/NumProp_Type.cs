/*
 * Declares the XML shape of an element whose text is a whole-number count, with optional JHANull
 * and Rstr string attributes written as XML attributes.
 */
#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumProp_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// Value is a 32-bit int, so text outside the range -2147483648 to 2147483647, or with a
        /// fraction, cannot be read into it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
            }
        }
    }
}
