/*
 * Maps one element of the 2008 TPG namespace, with JHANull and Rstr as attributes and Value as its
 * text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Cap on re-amortized payments, as decimal element text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtReAmrtzCap_Type {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute()]
        public string JHANull {
            set {}
        }
        
        [XmlAttribute()]
        public string Rstr {
            set {}
        }
        
        /// <summary>
        /// Decimal text is read and written in invariant XML form, so 12.50 maps here but 12,50
        /// does not.
        /// </summary>
        [XmlText()]
        public decimal Value {
            set {}
        }
    }
}
