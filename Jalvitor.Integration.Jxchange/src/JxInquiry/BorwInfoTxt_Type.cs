/*
 * Holds the BorwInfoTxt child of BorwInfo_CType as plain string text, alongside the optional
 * JHANull and Rstr attributes. XmlSerializer fills and reads the properties directly, and no other
 * logic runs.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwInfoTxt_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Null attribute values are omitted when writing, so an unset JHANull or Rstr simply
        /// doesn't appear.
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

        /// <summary>
        /// The text isn't parsed or trimmed by this class, and a null Value yields an element with
        /// no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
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
