using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    /// <summary>
    /// The ordering number is parsed as int text. Text that is not an integer makes deserialization
    /// fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgIdxOrder_Type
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

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            set
            {
            }
        }
    }
}
