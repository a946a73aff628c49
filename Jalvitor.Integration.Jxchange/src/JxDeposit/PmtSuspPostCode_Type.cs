/*
 * Maps one element of the 2008 TPG namespace: JHANull and Rstr become attributes on it and Value
 * becomes its text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Suspense posting code kept as raw string text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtSuspPostCode_Type {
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
        
        /// <summary>
        /// As a string, the text is not parsed, so any code, an empty one included, maps to this
        /// property.
        /// </summary>
        [XmlText()]
        public string Value {
            set {}
        }
    }
}
