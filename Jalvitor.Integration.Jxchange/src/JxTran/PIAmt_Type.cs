/*
 * Holds a decimal amount as element text, alongside optional JHANull and Rstr attributes that are
 * written on the same element when non-null.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PIAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        /// <summary>
        /// A null value suppresses the attribute, while an empty string still writes it with no
        /// content.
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
        
        /// <summary>
        /// As a decimal this text is always written, 0 when never set, and reading throws on text
        /// that does not parse as a number.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
