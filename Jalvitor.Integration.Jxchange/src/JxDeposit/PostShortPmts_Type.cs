using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Setting for posting short payments, kept as string text rather than a bool.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostShortPmts_Type {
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
