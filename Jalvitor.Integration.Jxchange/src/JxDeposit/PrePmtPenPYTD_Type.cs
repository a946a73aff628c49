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
    /// Prepayment penalty for the PYTD period, as decimal text.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenPYTD_Type {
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
        /// Decimal text is read and written in invariant XML form, so 75.10 maps here but 75,10
        /// does not.
        /// </summary>
        [XmlText()]
        public decimal Value {
            set {}
        }
    }
}
