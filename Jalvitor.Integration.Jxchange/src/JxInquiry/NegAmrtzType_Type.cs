/*
 * Holds one string as element text with the optional JHANull and Rstr attributes, in the shared
 * namespace, passing each through unchanged.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NegAmrtzType_Type
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => 
                this.jHANullField;
            set => 
                this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => 
                this.rstrField;
            set => 
                this.rstrField = value;
        }
        
        /// <summary>
        /// No set of allowed values is enforced, so any string, including an empty one, is accepted
        /// and written back as is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => 
                this.valueField;
            set => 
                this.valueField = value;
        }
    }
}
