/*
 * CustIdCollatItemRec_CType is an XML-serializable record, defined here together with three small
 * value types that it uses. The record exposes its elements in Order 0 to 8, each a plain property
 * over a private field, and leaves null properties out of the output. Each value type maps its
 * string Value to the element's text. CustType_Type and CustRelCode_Type also carry JHANull and
 * Rstr as optional XML attributes, while CustRelDesc_Type has text only. Unmatched elements in the
 * namespace are kept in Any.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustIdCollatItemRec_CType {
        
        private CustId_Type custIdField;
        
        private CustType_Type custTypeField;
        
        private CustRelCode_Type custRelCodeField;
        
        private CustRelDesc_Type custRelDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private InstDefKey_Type collatDocInstDefKeyField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// CustId leads the sequence at position 0. Writing follows the Order values, so changing
        /// one changes the XML shape that both sides must agree on.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustType_Type CustType {
            get {
                return this.custTypeField;
            }
            set {
                this.custTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustRelCode_Type CustRelCode {
            get {
                return this.custRelCodeField;
            }
            set {
                this.custRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustRelDesc_Type CustRelDesc {
            get {
                return this.custRelDescField;
            }
            set {
                this.custRelDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// CollatDocInstDefKey is at position 6, between Ver_1 and Ver_2, so it is written after
        /// Ver_1 whenever both are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public InstDefKey_Type CollatDocInstDefKey {
            get {
                return this.collatDocInstDefKeyField;
            }
            set {
                this.collatDocInstDefKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Order=8 keeps unmatched elements after every named one, and the array stays null when a
        /// read finds none.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// The class name becomes the XML type name, while the element name comes from the property
    /// that holds it, CustType in the record. The type adds no defaults, checks or conversions.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// A null attribute string is left off the element, so an instance with only Value set
        /// serializes as a plain text element.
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
        /// XmlText maps Value to the element's character content. A null Value with an attribute
        /// set gives an element that has attributes and no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Has the same shape as CustType_Type: two optional attributes and a text value, with the
    /// string passed through unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustRelCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Carries only text and no attributes, so the element it maps to holds nothing but its Value.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustRelDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
