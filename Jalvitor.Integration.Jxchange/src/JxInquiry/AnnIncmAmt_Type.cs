/*
 * Maps one XML element whose text is a decimal amount and which may carry three string attributes,
 * JHANull, Rstr and JHANA, so XmlSerializer can read and write it inside a parent type. The class
 * only stores these values and has no logic. The XmlType attribute binds it to the namespace it
 * names.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnIncmAmt_Type
    {

        private string jHANullField;

        private string rstrField;

        private string jHANAField;

        private decimal valueField;

        /// <summary>
        /// A null attribute string is left out of the written element, not emitted as an empty
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }
            set
            {
                jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return rstrField;
            }
            set
            {
                rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA
        {
            get
            {
                return jHANAField;
            }
            set
            {
                jHANAField = value;
            }
        }

        /// <summary>
        /// Decimal is a value type, so Value is always written: a new instance emits 0. Text such
        /// as 1E2 doesn't parse as a decimal and makes the read fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }
}
