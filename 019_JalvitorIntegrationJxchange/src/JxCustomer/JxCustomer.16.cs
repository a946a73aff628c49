namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A decimal amount carried as element text with two optional string attributes. Property
    /// changes are meant to be announced through PropertyChanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class POSDrLmtUseAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText makes the decimal the element's text content, with JHANull and Rstr as
        /// attributes on the same element. XmlSerializer writes it in invariant culture, so 12.5 is
        /// written as "12.5" in every locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The count counterpart of the amount type above: the same two attributes with an int text
    /// value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnLmtUseCnt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Element text holds an int count. Text outside the Int32 range or not numeric fails
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_EFTCardTrvInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private EFTCardTrvInfo_CType eFTCardTrvInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// EFTCardTrvInfo precedes Ver_1, which precedes any extension elements. Renumbering these
        /// changes the required element order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardTrvInfo_CType EFTCardTrvInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Elements from this namespace that match no named member are collected here. Keeping it
        /// last at Order 2 lets the known children come first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Wraps a transaction-blocking rule. It holds single-value criteria such as description, date
    /// range, terminal, acceptor and amount bounds, list criteria held in wrapped arrays, and later
    /// versioned additions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_EFTCardBlkTrnInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private EFTCardBlkTrnInfo_CType eFTCardBlkTrnInfoField;
        
        private EFTBlkTrnDesc_Type eFTBlkTrnDescField;
        
        private StartDt_Type eFTBlkTrnStartDtField;
        
        private EndDt_Type eFTBlkTrnEndDtField;
        
        private EFTTrmlId_Type eFTTrmlIdField;
        
        private EFTCardAcptName_Type eFTCardAcptNameField;
        
        private EFTCardAcptId_Type eFTCardAcptIdField;
        
        private LowAmt_Type eFTBlkTrnLowAmtField;
        
        private HighAmt_Type eFTBlkTrnHighAmtField;
        
        private EFTBlkTrnExpType_Type eFTBlkTrnExpTypeField;
        
        private EFTBlkMerIdInfo_CType[] eFTBlkMerIdArrayField;
        
        private EFTBlkTrnTypeInfo_CType[] eFTBlkTrnTypeArrayField;
        
        private EFTPseudoTrmlIdInfo_CType[] eFTPseudoTrmlIdArrayField;
        
        private EFTCardPINEntryInfo_CType[] eFTCardPINEntryArrayField;
        
        private EFTCardAcptStateInfo_CType[] eFTCardAcptStateArrayField;
        
        private EFTCardAcptPostalCodeInfo_CType[] eFTCardAcptPostalCodeArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private EFTBlkPOSCondCode_Type eFTBlkPOSCondCodeField;
        
        private EFTBlkPOSCondDesc_Type eFTBlkPOSCondDescField;
        
        private EFTISOBlkId_Type eFTISOBlkIdField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer requires an Order value on every element member once any member has one.
        /// Orders 0 to 21 fix the element sequence on the wire, so a new member needs its own slot
        /// that does not collide with an existing one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardBlkTrnInfo_CType EFTCardBlkTrnInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EFTBlkTrnDesc_Type EFTBlkTrnDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StartDt_Type EFTBlkTrnStartDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EndDt_Type EFTBlkTrnEndDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EFTTrmlId_Type EFTTrmlId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EFTCardAcptName_Type EFTCardAcptName {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public EFTCardAcptId_Type EFTCardAcptId {
            set {
            }
        }
        
        /// <summary>
        /// EFTBlkTrnLowAmt and EFTBlkTrnHighAmt serialize as separate elements at orders 7 and 8.
        /// Nothing in this class checks that low does not exceed high.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LowAmt_Type EFTBlkTrnLowAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public HighAmt_Type EFTBlkTrnHighAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public EFTBlkTrnExpType_Type EFTBlkTrnExpType {
            set {
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named after the property, and XmlArrayItem names each
        /// child EFTBlkMerIdInfo. For two entries that gives EFTBlkMerIdArray holding two
        /// EFTBlkMerIdInfo elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTBlkMerIdInfo")]
        public EFTBlkMerIdInfo_CType[] EFTBlkMerIdArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTBlkTrnTypeInfo")]
        public EFTBlkTrnTypeInfo_CType[] EFTBlkTrnTypeArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTPseudoTrmlIdInfo")]
        public EFTPseudoTrmlIdInfo_CType[] EFTPseudoTrmlIdArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardPINEntryInfo")]
        public EFTCardPINEntryInfo_CType[] EFTCardPINEntryArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcptStateInfo")]
        public EFTCardAcptStateInfo_CType[] EFTCardAcptStateArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcptPostalCodeInfo")]
        public EFTCardAcptPostalCodeInfo_CType[] EFTCardAcptPostalCodeArray {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EFTBlkPOSCondCode_Type EFTBlkPOSCondCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public EFTBlkPOSCondDesc_Type EFTBlkPOSCondDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public EFTISOBlkId_Type EFTISOBlkId {
            set {
            }
        }
        
        /// <summary>
        /// Members after Ver_1 (orders 17 to 19) and after Ver_2 form later groups of the schema.
        /// Moving them ahead of their Ver marker changes the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// Order 21 puts the wildcard after every named member, so extension elements in this
        /// namespace are read and written only after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Unlike its sibling value types, this element carries only text, with no JHANull or Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnDesc_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// A string element with JHANull and Rstr attributes. The terminal, acceptor, expiry-type,
    /// merchant and transaction-type value types below share this shape.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrmlId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAcptName_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAcptId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnExpType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// One merchant entry inside EFTBlkMerIdArray, with the same layout as the other info wrappers:
    /// a value at Order 0, Ver_1, then extension elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkMerIdInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private EFTMerId_Type eFTMerIdField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTMerId_Type EFTMerId {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTMerId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// One transaction-type entry inside EFTBlkTrnTypeArray, ordered as value, Ver_1, then
    /// extension elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnTypeInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private EFTBlkTrnType_Type eFTBlkTrnTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTBlkTrnType_Type EFTBlkTrnType {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTBlkTrnType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
