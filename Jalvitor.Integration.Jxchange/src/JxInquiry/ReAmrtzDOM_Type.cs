/*
 * Describes to XmlSerializer an element with JHANull and Rstr string attributes and a whole number
 * as its text.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ReAmrtzDOM_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// The text is converted as xs:int, so it must fit a 32-bit signed integer.
        /// </summary>
        [XmlText()]
        public int Value {
            set {
            }
        }
    }
}
