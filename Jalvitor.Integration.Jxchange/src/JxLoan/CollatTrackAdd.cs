/*
 * Declares the XML shapes for a collateral-tracking add and modify exchange. Small classes map one
 * string to element text, or text plus attributes, in one shared namespace. A real-estate property
 * record pins its fourteen children to a fixed order, and four WCF message contracts define the
 * add and modify requests and their responses. A caller fills the public fields of a request
 * contract, and WCF writes them as children of one wrapper element, sorted by Order. The reply is
 * read back into the matching response contract. The classes share no state, and each object holds
 * only its own fields.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    
    /// <summary>
    /// Wraps a single string as the text content of an element, so an element that carries only
    /// text gets its own class. Serializable also admits the field-based runtime serializers.
    /// XmlType puts the type in the same namespace as every other class here, so qualified names
    /// match those used in the messages.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Private backing string for Value; XmlSerializer reads and writes only public fields and
        /// properties, so this field never appears in the XML under its own name.
        /// </summary>
        private string valueField;

        /// <summary>
        /// An event with explicit add and remove accessors gets no compiler-generated backing
        /// field, so subscribers can only be kept in a separately declared delegate field such as
        /// this one.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// XmlText maps Value to the element's character content instead of a child element, so the
        /// whole object serializes as one element whose only content is this string.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // NoInlining stops the JIT from folding this accessor into its callers, so it stays a
            // distinct frame in stack traces and a distinct target for profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        /// <summary>
        /// Explicit add and remove accessors replace the field-like event form, which is why the
        /// subscriber delegate is declared by hand above.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        /// <summary>
        /// Takes the name of the property that changed, which is the string INotifyPropertyChanged
        /// listeners read from PropertyChangedEventArgs to know which binding to refresh.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        /// <summary>
        /// XmlSerializer can only create instances of types that expose a parameterless
        /// constructor, so removing this or adding required parameters breaks deserialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrDesc_Type() {}
    }
    
    /// <summary>
    /// Same text-only layout as ErrDesc_Type, but kept as a separate class so that each member
    /// declaring it gets its own XML type name; the two share no base type, so changes to one do
    /// not carry over.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElem_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrElem_Type() {}
    }
    
    /// <summary>
    /// Another sealed text-only wrapper; because no derived type can add members, its XML form is
    /// fixed to the element tag and one text node.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElemVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrElemVal_Type() {}
    }
    
    /// <summary>
    /// Text-only wrapper with the same members as the three classes above; it is edited
    /// independently of them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrLoc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrLoc_Type() {}
    }
    
    /// <summary>
    /// Text-only wrapper used as the RsStat member of both response contracts below, at Order 2 in
    /// the add response and Order 1 in the modify response.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RsStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RsStat_Type() {}
    }

    /// <summary>
    /// Text-only wrapper carried by the modify request at Order 5, where it accompanies a single
    /// CollatDocRec rather than the array the add request sends.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatDocKey_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollatDocKey_Type() {}
    }

    /// <summary>
    /// Text-only wrapper sent as the Dlt member of the modify request at Order 6, between
    /// CollatDocKey and CollatItemRec; its string is passed through as element text with no parsing
    /// here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Dlt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Dlt_Type() {}
    }

    /// <summary>
    /// Element with text content plus two XML attributes, so one instance serializes as a single
    /// element carrying JHANull and Rstr as attributes and Value as its text; attribute order on
    /// the element carries no meaning in XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// XmlAttribute writes JHANull as an attribute named after the property; a null string
        /// leaves the attribute off the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        /// <summary>
        /// Follows the same attribute rule as JHANull and is independent of it, so either, both or
        /// neither may appear on a given element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        /// <summary>
        /// A class may have only one XmlText member, so this text shares its element with the two
        /// attributes above rather than becoming a child.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PropCode_Type() {}
    }

    /// <summary>
    /// Complex record whose children XmlSerializer writes and expects in the sequence given by each
    /// XmlElement Order, 0 through 13. Once any member sets Order, every serialized element member
    /// must set it too, or the serializer rejects the type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RealEstatePropRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Addr_CType propAddrField;
        
        private ApprVal_Type apprValField;
        
        private ApprDt_Type apprDtField;
        
        private PropDesc_Type propInfoField;

        private PropPurchaseAmt_Type propPurchaseAmtField;

        private LeadLnAcctId_Type leadLnAcctIdField;

        private LeadLnAcctType_Type leadLnAcctTypeField;
        
        private PriorLienAmt_Type priorLienAmtField;
        
        private LnRecourseAmt_Type lnRecourseAmtField;
        
        private CrossCollatLnCode_Type crossCollatLnCodeField;

        private Ver_1_CType ver_1Field;

        private ProjectLnPhase_Type projectLnPhaseField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Holds elements that match no named member; keeping them as XmlElement nodes lets unknown
        /// content survive a read followed by a write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// PropAddr has no IsNullable setting, so a null address is left out of the output instead
        /// of being written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Addr_CType PropAddr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        /// <summary>
        /// IsNullable=true makes a null ApprVal serialize as an element marked xsi:nil="true", so
        /// the receiver sees an explicit empty value rather than a missing one; every member at
        /// Orders 1 through 9 follows this rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public ApprVal_Type ApprVal {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ApprDt_Type ApprDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PropDesc_Type PropInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PropPurchaseAmt_Type PropPurchaseAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LeadLnAcctId_Type LeadLnAcctId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LeadLnAcctType_Type LeadLnAcctType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PriorLienAmt_Type PriorLienAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LnRecourseAmt_Type LnRecourseAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CrossCollatLnCode_Type CrossCollatLnCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }

        /// <summary>
        /// Ver_1, ProjectLnPhase and Ver_2, at Orders 10 to 12, drop IsNullable, so when null they
        /// are simply omitted, unlike the nil elements produced at Orders 1 to 9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ProjectLnPhase_Type ProjectLnPhase {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        /// <summary>
        /// XmlAnyElement with a Namespace captures only unrecognized elements from that namespace.
        /// Order=13 places them after all named children, so extra elements that follow the known
        /// ones are kept rather than discarded.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {}
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {}
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RealEstatePropRec_CType() {}
    }

    /// <summary>
    /// WCF message contract. IsWrapped with WrapperName makes the body one CollatTrackAdd element
    /// whose children are these fields, written in ascending Order. Gaps in the numbering, such as
    /// 7 followed by 9 here, change nothing, because only relative order counts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollatTrackAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CollatTrackAddRequest {
        
        /// <summary>
        /// With XmlArray IsNullable=true, a null ErrOvrRdInfoArray is sent as a nil wrapper
        /// element. Each entry is written as an ErrOvrRd child, and IsNullable=false on the item
        /// means a null entry is skipped rather than written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public JxLoan.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// CustId through Custom are single elements, and IsNullable=true turns a null field into
        /// an xsi:nil element instead of dropping it from the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.AccountId_CType AccountId;
        
        /// <summary>
        /// CollatItemKey is sent here at Order 4 and returned as the first member of the add
        /// response, so the same type carries the key in both directions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CollatItemKey_Type CollatItemKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CollatItemRec_CType CollatItemRec;
        
        /// <summary>
        /// Lets one add request carry several document records, each written as a CollatDocRec
        /// child inside a CollatDocArray wrapper. An empty array yields the wrapper with no
        /// children, while null yields a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CollatDocRec")]
        public JxLoan.CollatDocRec_CType[] CollatDocArray;
        
        /// <summary>
        /// Custom is a named member ahead of Any, so content matching it binds to this typed field
        /// and only leftover elements reach Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.Custom_CType Custom;
        
        /// <summary>
        /// Any sits last at Order 9 and gathers unrecognized body elements in the shared namespace,
        /// so extension content in the request is not lost on deserialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollatTrackAddRequest() {}
    }
    
    /// <summary>
    /// Wrapped reply body named CollatTrackAddResponse. It returns a CollatItemKey at Order 1,
    /// ahead of RsStat and Custom, and the jump from Order 3 to 5 has no effect on the written
    /// sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollatTrackAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CollatTrackAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CollatItemKey_Type CollatItemKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollatTrackAddResponse() {}
    }
    
    /// <summary>
    /// Modify counterpart of the add request. Besides the same customer, account and item
    /// identifiers, it carries one CollatDocKey, a Dlt value and one CollatDocRec instead of a
    /// document array. All members go out in ascending Order from 1 to 11, with no member at 10.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollatTrackMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CollatTrackModRequest {
        
        /// <summary>
        /// Same override array rules as in the add request: null sends a nil wrapper, null entries
        /// are skipped, and entries are named ErrOvrRd.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public JxLoan.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CollatItemKey_Type CollatItemKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CollatDocKey_Type CollatDocKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.Dlt_Type Dlt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CollatItemRec_CType CollatItemRec;
        
        /// <summary>
        /// A single CollatDocRec at Order 8, so one modify call carries at most one document
        /// record, paired with the CollatDocKey sent at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.CollatDocRec_CType CollatDocRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollatTrackModRequest() {}
    }
    
    /// <summary>
    /// Wrapped modify reply carrying RsStat first and Custom second, with no item key. Any at Order
    /// 4 still follows them, even though no member uses Order 3.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollatTrackModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CollatTrackModResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public JxLoan.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollatTrackModResponse() {}
    }
}
