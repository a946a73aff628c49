/*
 * Carries raw image bytes as Base64 text content, with an Rstr attribute on the same element.
 */
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImg_Type
    {

        private string rstrField;

        private byte[] valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// With DataType "base64Binary", XmlSerializer encodes the bytes as Base64 text. For
        /// example, 3 bytes become 4 characters and 4 bytes become 8 with padding.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] Value
        {
            set
            {
            }
        }
    }
}
