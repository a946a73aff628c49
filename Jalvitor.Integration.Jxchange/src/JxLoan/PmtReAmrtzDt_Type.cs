using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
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
