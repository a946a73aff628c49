/*
 * Holds a transaction code string as element text with JHANull and Rstr attributes, in this
 * namespace and with set-only properties, so assigned values stay in the private fields. A class
 * of the same name exists in namespace JxCheckImage, so importing both namespaces requires
 * qualifying the name.
 */
namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    /// <summary>
    /// Transaction code as text with JHANull/Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnCodeCode_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        public string Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
