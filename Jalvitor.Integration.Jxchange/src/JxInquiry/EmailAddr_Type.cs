/*
 * Holds one XML element whose text is a string and which carries four optional string attributes,
 * for XmlSerializer to read and write. Each property is a plain get/set over its backing field
 * with no checks, so any string, including null, is stored as given.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailAddr_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string srchTypeField;
        
        private string notOccurTypeField;
        
        private string valueField;
        
        /// <summary>
        /// The four XmlAttribute properties become attributes of the element. A null string is left
        /// out of the output rather than written as an empty attribute.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType
        {
            get
            {
                return this.srchTypeField;
            }
            set
            {
                this.srchTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NotOccurType
        {
            get
            {
                return this.notOccurTypeField;
            }
            set
            {
                this.notOccurTypeField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes this string the element's content, so the type maps to a simple-content
        /// element with no child elements.
        /// </summary>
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
