using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Re-amortization date. Its text is a calendar date rather than a number or a code.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzDt_Type {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// DataType "date" maps the value to an XML date with no time part, so any time of day in
        /// the DateTime is not carried in the text.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
            set {}
        }
    }
}
