/*
 * Wraps a decimal amount in one XML element that carries the optional JHANull, Rstr and JHANA
 * string attributes, for XmlSerializer in the shared namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropEstVal_Type
    {
        private string jHANullField;

        private string rstrField;

        private string jHANAField;

        private decimal valueField;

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
        /// JHANA is a third string attribute that the plain text wrappers do not have. Like the
        /// others, it is left out of the output when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA
        {
            get => 
                this.jHANAField;
            set => 
                this.jHANAField = value;
        }
        
        /// <summary>
        /// Because decimal is a value type, this text is never null and is always written. A
        /// wrapper whose Value was never set writes 0, and reading an element yields the parsed
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get => 
                this.valueField;
            set => 
                this.valueField = value;
        }
    }
}
