/*
 * Describes to XmlSerializer an element with JHANull and Rstr string attributes and a decimal
 * amount as its text.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeePaidPYTD_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// The text is converted with invariant-culture decimal rules, so a period is the decimal
        /// separator.
        /// </summary>
        [XmlText()]
        public decimal Value {
            set {
            }
        }
    }
}
