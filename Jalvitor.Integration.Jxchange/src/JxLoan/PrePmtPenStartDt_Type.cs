/*
 * Models a date-valued element of the TPG 2008 namespace with optional JHANull and Rstr
 * attributes, each property reading and writing its own private field with no other logic.
 * PrePmtPenInfoRec_CType uses this type for the start date at Order 2 and for the payoff start
 * date at Order 16, so a change here affects both elements.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenStartDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <summary>
        /// A null JHANull is omitted from the element, whereas an empty string writes the attribute
        /// with no value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Written as a date only; hours, minutes and seconds are dropped. An unassigned Value is
        /// written as DateTime's minimum, not left out.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
