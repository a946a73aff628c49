/*
 * Carries a RateRevStat value as element text plus optional JHANull and Rstr attributes.
 * LnRateSchedSrchRec_CType and both LnRateSchedSrch messages use it. NewRateEffDt_Type follows the
 * same pattern but holds a date instead of a string.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public  sealed class RateRevStat_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Each attribute is written only when its string is not null.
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
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
