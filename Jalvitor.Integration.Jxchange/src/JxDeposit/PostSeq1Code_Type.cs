using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// First of five posting sequence codes. The five types are identical apart from their names,
    /// and the ordinal in each name identifies the slot.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq1Code_Type {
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
