/*
 * Holds the XML shape of one AcctAnlysTrnInfo record and the three scalar wrapper types it
 * contains. The record writes its children as elements in fixed Order 0 through 5: a code, a unit
 * count, a unit amount, a Custom block, a Ver_1 block and leftover elements of the shared
 * namespace. Each scalar wrapper pairs a text Value with JHANull and Rstr attributes, so a value
 * and its flags travel in one element. The wrappers differ only in how the text is typed: a plain
 * string, a string marked as XML Schema integer, and a decimal.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Because these members carry Order, the XmlSerializer requires an Order on every element
    /// member of the class; adding a property without one makes building the serializer throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysTrnInfo_CType {
        
        /// <summary>
        /// Backing fields for the properties below; each accessor only reads or replaces its field,
        /// with no checks, so any value, including null, is accepted.
        /// </summary>
        private AcctAnlysTrnCode_Type acctAnlysTrnCodeField;
        
        private AcctAnlysUnitCnt_Type acctAnlysUnitCntField;
        
        private AcctAnlysUnitAmt_Type acctAnlysUnitAmtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Unlike the message-contract members, these elements are not marked nullable, so a null
        /// property is left out of the output rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctAnlysTrnCode_Type AcctAnlysTrnCode {
            get {
                return this.acctAnlysTrnCodeField;
            }
            set {
                this.acctAnlysTrnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctAnlysUnitCnt_Type AcctAnlysUnitCnt {
            get {
                return this.acctAnlysUnitCntField;
            }
            set {
                this.acctAnlysUnitCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctAnlysUnitAmt_Type AcctAnlysUnitAmt {
            get {
                return this.acctAnlysUnitAmtField;
            }
            set {
                this.acctAnlysUnitAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On read this gathers elements of the shared namespace that matched no named property; on
        /// write they follow Ver_1 in array order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
    /// Code wrapper: its text is Value, and its JHANull and Rstr attributes are written only when
    /// they are non-null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysTrnCode_Type {
        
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
        
        /// <summary>
        /// XmlText makes Value the element's character content. For example, Value "ABC" with both
        /// attributes null serializes under the parent's AcctAnlysTrnCode property as
        /// &lt;AcctAnlysTrnCode&gt;ABC&lt;/AcctAnlysTrnCode&gt;.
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
    /// Count wrapper with the same attribute pair as the code wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysUnitCnt_Type {
        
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
        
        /// <summary>
        /// DataType "integer" maps XML Schema integer, which has no size limit, onto a string. A
        /// count such as 12345678901234567890 is therefore kept, although it would overflow a long.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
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
    /// Amount wrapper; only the type of its text differs from the other two wrappers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctAnlysUnitAmt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The decimal field defaults to 0, so an amount that is never set is still written as 0
        /// and cannot be absent from the element.
        /// </summary>
        private decimal valueField;
        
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
        /// A decimal is written culture-invariantly; for example 12.5m becomes the text 12.5
        /// whatever the thread culture is.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
