/*
 * Text wrapper for one XML element: the element's content goes to Value, and its JHANull and Rstr
 * attributes go to the matching string properties.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HMDANoRptRsn_Type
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
        /// XmlText ties Value to the element's character data. Setting it to null writes the
        /// element empty, while the attributes still appear when they are set.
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
