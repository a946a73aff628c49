/*
 * Defines the message shapes for the AcctNSFTrnMod operation and the small wrapper types they use;
 * the classes hold data only and contain no logic. A caller fills an AcctNSFTrnModRequest, whose
 * public fields WCF writes inside an AcctNSFTrnMod wrapper element. The reply is read back into an
 * AcctNSFTrnModResponse inside an AcctNSFTrnModResponse wrapper. The request's NSFItemTrnRec_CType
 * record and the single-value classes are mapped by XmlSerializer, so the attributes on each
 * member fix element names, their sequence, and whether a value becomes an element, an attribute
 * or text. All types share one target namespace, and the record and both messages end with an Any
 * array for matching elements that no typed member covers.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxTran {
    /// <summary>
    /// XmlSerializer demands an Order on every element member once any one has it, so a new
    /// property here needs one too or building the serializer fails. Order 0 to 8 sets the element
    /// sequence written, and a null property is simply omitted because none is marked nullable.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFItemTrnRec_CType {
        /// <summary>
        /// No constructor sets these fields, so every property starts null and a freshly created
        /// record serializes to an empty element until values are assigned.
        /// </summary>
        private ExcResolveType_Type excResolveTypeField;
        
        private ExcDispCode_Type excDispCodeField;
        
        private ExcRetRsnCode_Type excRetRsnCodeField;
        
        private ExcActnCode_Type excActnCodeField;
        
        private NSFChgWavRsnCode_Type nSFChgWavRsnCodeField;
        
        private Rmk_Type nSFChgWavRmkField;
        
        private OffCode_Type chgWavOffCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExcResolveType_Type ExcResolveType {
            get {
                return this.excResolveTypeField;
            }
            set {
                this.excResolveTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ExcDispCode_Type ExcDispCode {
            get {
                return this.excDispCodeField;
            }
            set {
                this.excDispCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExcRetRsnCode_Type ExcRetRsnCode {
            get {
                return this.excRetRsnCodeField;
            }
            set {
                this.excRetRsnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExcActnCode_Type ExcActnCode {
            get {
                return this.excActnCodeField;
            }
            set {
                this.excActnCodeField = value;
            }
        }
        
        /// <summary>
        /// The members from NSFChgWavRsnCode to ChgWavOffCode are independent; nothing in this
        /// class requires them to be set together or checks one against another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NSFChgWavRsnCode_Type NSFChgWavRsnCode {
            get {
                return this.nSFChgWavRsnCodeField;
            }
            set {
                this.nSFChgWavRsnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Rmk_Type NSFChgWavRmk {
            get {
                return this.nSFChgWavRmkField;
            }
            set {
                this.nSFChgWavRmkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OffCode_Type ChgWavOffCode {
            get {
                return this.chgWavOffCodeField;
            }
            set {
                this.chgWavOffCodeField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits just before Any; giving it a higher Order than Any's 8 would move it after
        /// the collected extra elements in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On read, child elements in this same namespace that no property above matched are
        /// collected here as raw XmlElement nodes and written back after Ver_1, so unrecognised
        /// content can round-trip; elements from any other namespace are not gathered.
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
    /// Maps one element: its text becomes Value and a JHANull attribute, when present, becomes
    /// JHANull. Unlike the code types that follow it has no Rstr member, so an incoming Rstr
    /// attribute is not kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcResolveType_Type {
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// A null value omits the attribute on write, and an element read without the attribute
        /// leaves this null.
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
        
        /// <summary>
        /// Value is the element's text content; a null Value writes the element with no text.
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
    /// Same layout as ExcResolveType_Type plus an Rstr attribute. ExcRetRsnCode_Type,
    /// ExcActnCode_Type and NSFChgWavRsnCode_Type repeat it as separate classes, so an edit to one
    /// does not carry to the others.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcDispCode_Type {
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
        
        /// <summary>
        /// XML attributes are unordered, so the declaration order of JHANull and Rstr has no effect
        /// on the written element.
        /// </summary>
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcRetRsnCode_Type {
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcActnCode_Type {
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
    /// Used by NSFItemTrnRec_CType.NSFChgWavRsnCode and identical in shape to the three wrappers
    /// above it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFChgWavRsnCode_Type {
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
    /// Text only: an attribute on the incoming element has no member to land in and is dropped on
    /// read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ActIntentKey_Type {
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

    /// <summary>
    /// WCF writes the body members in ascending Order, not declaration order. The wire sequence is
    /// therefore ErrOvrRdInfoArray (2), NSFItemTrnRec (3), ActIntentKey (4), Dlt (5), Custom (6)
    /// and Any (10). Only the relative values matter, so the unused numbers 1 and 7 to 9 change
    /// nothing.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctNSFTrnMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctNSFTrnModRequest {
        /// <summary>
        /// Under XmlSerializer formatting, IsNullable=true makes a null field appear as an empty
        /// element marked xsi:nil instead of being left out, so a request built without
        /// NSFItemTrnRec still carries that element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NSFItemTrnRec_CType NSFItemTrnRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Written as an ErrOvrRdInfoArray wrapper with one ErrOvrRd child per entry, and a null
        /// array yields a nil wrapper. Null entries inside the array are skipped because the items
        /// are not nullable, so an array of three with one null writes two children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Order 10 puts the extra elements after every typed member of the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Carries no typed record, only RsStat, Custom and Any in that order; anything else the reply
    /// holds in this namespace reaches the caller only through Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctNSFTrnModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctNSFTrnModResponse {
        
        /// <summary>
        /// IsNullable=true means a missing RsStat is written as a nil element rather than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
