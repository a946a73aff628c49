/*
 * Maps a TPG 2008 element carrying a date as its text and two string attributes, JHANull and Rstr;
 * each property setter stores its value straight into the matching private field.
 */
using System.Xml.Serialization;
using System;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalEffDt_Type {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        /// <summary>
        /// XmlAttribute writes JHANull and Rstr as attributes on the element rather than as child
        /// elements.
        /// </summary>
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
        /// The date type keeps only the date portion of the DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
                this.valueField = value;
            }
        }
    }
}
