/*
 * Binds an element holding a decimal amount as its text, plus the string attributes JHANull and
 * Rstr, to a sealed class that XmlSerializer fills in and writes out without further logic.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntPaidPYTD_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        /// <summary>
        /// Null leaves the attribute off the element entirely; Rstr follows the same rule.
        /// </summary>
        [XmlAttribute]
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
    
        [XmlAttribute]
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
        /// Decimal keeps the amount exact in base ten; left unset it reads as 0.
        /// </summary>
        [XmlText]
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
