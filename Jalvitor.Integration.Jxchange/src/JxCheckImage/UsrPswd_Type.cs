/*
 * Wraps one string as element text plus a MaskVal string attribute; both properties read and write
 * their private fields directly, and setting one never changes the other.
 */
namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrPswd_Type
    {

        private string maskValField;

        private string valueField;

        /// <summary>
        /// XmlAttribute writes MaskVal as an attribute on the same element, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal
        {
            get
            {
                return this.maskValField;
            }
            set
            {
                this.maskValField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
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
