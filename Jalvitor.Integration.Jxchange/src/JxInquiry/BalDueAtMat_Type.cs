/*
 * Describes to XmlSerializer an element with JHANull and Rstr string attributes and free text as
 * its content.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BalDueAtMat_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// The text content maps to a plain string, so no format is imposed on it.
        /// </summary>
        [XmlText()]
        public string Value {
            set {
            }
        }
    }
}
