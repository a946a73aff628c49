/*
 * Declares the same five-member layout as StreetAddr1_Type, in the same schema namespace: Value is
 * marked as element text and JHANull, Rstr, JHANA and MaskVal are marked as attributes. Each
 * property has only a setter, which stores the given string in its private field without any check
 * or event.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr2_Type {
        
        /// <summary>
        /// With no constructor, every backing field starts as null until its setter runs.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        private string maskValField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            set {
                this.jHANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            set {
                this.maskValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
