/*
 * Maps a TPG 2008 element with two string attributes and string text content; each setter assigns
 * its value directly to the matching private field.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Starting check number. It is kept as a string, so leading zeros are preserved.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNumStart_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute places JHANull on the element itself, and XmlSerializer omits an attribute
        /// whose value is null.
        /// </summary>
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

        /// <summary>
        /// XmlText makes Value the text between the element's tags.
        /// </summary>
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
