using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Period code kept as a string, so no set of allowed codes is enforced at this layer.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzPeriodCode_Type {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        [XmlText()]
        public string Value {
            set {}
        }
    }
}
