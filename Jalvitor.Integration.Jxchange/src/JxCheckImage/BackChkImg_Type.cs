/*
 * Plain get/set wrappers over three backing fields in the TPG 2008 namespace. The JxCheckImage
 * namespace falls outside the prefix MapperHelpers.IsSimpleType accepts, so no AutoMapper
 * converter covers it.
 */
namespace JxCheckImage
{
    /// <summary>
    /// Image bytes carried as base64 element text, with JHANull and Rstr as attributes beside it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BackChkImg_Type
    {
        private string jHANullField;

        private string rstrField;

        private byte[] valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// DataType base64Binary makes XmlSerializer write the bytes as base64 text and decode them
        /// on read. Every three bytes become four characters, so a 3000-byte image is written as
        /// 4000 characters.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // The array reference is stored as given, with no copy.
                this.valueField = value;
            }
        }
    }
}
