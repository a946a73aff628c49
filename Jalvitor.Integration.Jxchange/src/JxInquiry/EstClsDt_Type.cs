/*
 * Maps one date element in the jXchange TPG namespace for XmlSerializer, with JHANull and Rstr as
 * attributes and a DateTime as the element text. Setters store values without checks or change
 * notification.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EstClsDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so an unset Value holds DateTime.MinValue and is still written
        /// as text rather than left out.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// A null attribute string is left out of the output.
        /// </summary>
        [XmlAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// The estimated close date is exchanged as a day only. Compare these values by date, not
        /// by full timestamp.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
