/*
 * Carries one string as the content of an XML element, alongside the optional JHANull and Rstr
 * attributes, without trimming or validating it.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAcctId_Type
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
        /// Because this is a string, leading zeros or spaces in the XML text are kept exactly as
        /// they were read.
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
