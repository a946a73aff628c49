/*
 * Holds an amount bound as decimal element text with JHANull and Rstr attributes, in this
 * namespace and with set-only properties, so assigned values stay in the private fields. A class
 * of the same name exists in namespace JxCheckImage, so a file importing both namespaces has to
 * qualify the name.
 */
namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    /// <summary>
    /// Lower bound of the amount range. A decimal keeps cents exact.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LowAmt_Type
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
