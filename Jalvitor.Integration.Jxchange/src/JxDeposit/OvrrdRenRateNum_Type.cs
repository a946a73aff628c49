using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OvrrdRenRateNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The rate number is an int. Text outside the Int32 range, or text with a fractional part,
        /// fails deserialization rather than being truncated.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Because int is a value type, an empty element cannot stand for "no value". A missing
        /// element leaves the whole wrapper null instead.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
                this.valueField = value;
            }
        }
    }
}
