/*
 * Declares the XML shape of a decimal element in the shared XML namespace, with Value as element
 * text and JHANull and Rstr as attributes. The type implements no change notification and has no
 * Serializable attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProjCurBal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set { }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set { }
        }
        
        /// <summary>
        /// Decimal text. The attributes above are carried alongside it, not inside the number.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set { }
        }
    }
}
