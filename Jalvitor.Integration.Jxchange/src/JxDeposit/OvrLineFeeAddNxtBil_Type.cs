using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Flag or code for adding the overline fee to the next bill. It is kept as a string rather
    /// than a bool, so its text passes through unchanged.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrLineFeeAddNxtBil_Type {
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
