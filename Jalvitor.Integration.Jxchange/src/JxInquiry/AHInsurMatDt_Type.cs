/*
 * Describes to XmlSerializer an element with JHANull and Rstr string attributes and a calendar
 * date as its text.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AHInsurMatDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        /// DataType date maps the text to xs:date, so only the date part of the DateTime is used.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
    }
}
