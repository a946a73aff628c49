using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Re-amortization period held as a whole number. The matching period code type carries its
    /// unit or kind as free text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzPeriod_Type {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// The text is an XML integer, so a fractional or non-numeric period cannot map to this
        /// property.
        /// </summary>
        [XmlText()]
        public int Value {
            set {}
        }
    }
}
