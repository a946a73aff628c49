/*
 * Maps one element of the 2008 TPG namespace, with JHANull and Rstr as string attributes and Value
 * as the element text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Third posting sequence code, shaped the same as the first.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq3Code_Type {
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
        /// Held as a string, so the code text is not parsed and any value, an empty one included,
        /// maps here.
        /// </summary>
        [XmlText()]
        public string Value {
            set {}
        }
    }
}
