/*
 * Defines the XML shapes for a deposit account record. A container class maps each property to a
 * child element in a fixed sequence, and small code types carry element text plus two string
 * attributes. XmlSerializer writes and reads the elements in Order sequence, and it rejects a type
 * where only some element members carry Order. Every setter stores the value and then raises
 * PropertyChanged with the property name, even when the new value equals the old one. Nested
 * objects are held by reference, so edits inside a nested object raise only that object's own
 * event, not the container's.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Deposit account details. The element order is fixed by the Order values 0 through 25 and
    /// must match the schema sequence. Fields added in later schema versions come after the Ver_n
    /// blocks that separate them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every backing field starts as null. A freshly constructed instance therefore serializes
        /// as 18 xsi:nil elements (Orders 0–10, 13–18 and 21). The arrays, version blocks,
        /// CrBureauRptCode and Any are left out.
        /// </summary>
        private HldMailCode_Type hldMailCodeField;
        
        private RelAcctId_Type relAcctIdField;
        
        private RelAcctType_Type relAcctTypeField;
        
        private ClubPln_Type clubPlnField;
        
        private ChkGuar_Type chkGuarField;
        
        private ATMCard_Type aTMCardField;
        
        private ClsOnZeroBal_Type clsOnZeroBalField;
        
        private RepoBlkId_Type repoBlkIdField;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private HighVolAcctCode_Type highVolAcctCodeField;
        
        private LstPostAcctCode_Type lstPostAcctCodeField;
        
        /// <summary>
        /// The serializer assigns a new array here on deserialization, so an array obtained earlier
        /// from the getter is not updated in place.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private ClubPlnAcctId_Type clubPlnAcctIdField;
        
        private ClubPlnAcctType_Type clubPlnAcctTypeField;
        
        private PrtACHNotCode_Type prtACHNotCodeField;
        
        private AcctReOpenCode_Type acctReOpenCodeField;
        
        private FltSchedCode_Type fltSchedCodeField;
        
        private EFTCardInfo_CType eFTCardInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private AllowTrnActInfo_CType[] allowTrnActArrayField;
        
        private LangType_Type langTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private CrBureauRptCode_Type crBureauRptCodeField;
        
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// This field stays null after deserialization when the input has no unmatched elements in
        /// the service namespace.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null value go out as an empty element marked xsi:nil="true"
        /// instead of being left out, so the service receives an explicit null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldMailCode_Type HldMailCode {
            // The stored reference is returned as is, so changes made through it do not pass
            // through this setter and raise no event on this object.
            get {
                return this.hldMailCodeField;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads
                // HldMailCode sees the new value; reversing the two steps would hand listeners
                // stale data.
                this.hldMailCodeField = value;
                this.RaisePropertyChanged("HldMailCode");
            }
        }
        
        /// <summary>
        /// This uses the same nil-on-null rule as HldMailCode, so clearing RelAcctId still sends an
        /// element rather than omitting it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RelAcctId_Type RelAcctId {
            get {
                return this.relAcctIdField;
            }
            set {
                this.relAcctIdField = value;
                this.RaisePropertyChanged("RelAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RelAcctType_Type RelAcctType {
            get {
                return this.relAcctTypeField;
            }
            set {
                this.relAcctTypeField = value;
                this.RaisePropertyChanged("RelAcctType");
            }
        }
        
        /// <summary>
        /// A null ClubPln is written as a nil element. An instance with all three strings null is
        /// written as an empty ClubPln element with no nil marker. The service sees these two cases
        /// differently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ClubPln_Type ClubPln {
            get {
                return this.clubPlnField;
            }
            set {
                this.clubPlnField = value;
                this.RaisePropertyChanged("ClubPln");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ChkGuar_Type ChkGuar {
            get {
                return this.chkGuarField;
            }
            set {
                this.chkGuarField = value;
                this.RaisePropertyChanged("ChkGuar");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ATMCard_Type ATMCard {
            get {
                return this.aTMCardField;
            }
            set {
                this.aTMCardField = value;
                this.RaisePropertyChanged("ATMCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ClsOnZeroBal_Type ClsOnZeroBal {
            get {
                return this.clsOnZeroBalField;
            }
            set {
                this.clsOnZeroBalField = value;
                this.RaisePropertyChanged("ClsOnZeroBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public RepoBlkId_Type RepoBlkId {
            get {
                return this.repoBlkIdField;
            }
            set {
                this.repoBlkIdField = value;
                this.RaisePropertyChanged("RepoBlkId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                this.acctLvlSecCodeField = value;
                this.RaisePropertyChanged("AcctLvlSecCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public HighVolAcctCode_Type HighVolAcctCode {
            get {
                return this.highVolAcctCodeField;
            }
            set {
                this.highVolAcctCodeField = value;
                this.RaisePropertyChanged("HighVolAcctCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public LstPostAcctCode_Type LstPostAcctCode {
            get {
                return this.lstPostAcctCodeField;
            }
            set {
                this.lstPostAcctCodeField = value;
                this.RaisePropertyChanged("LstPostAcctCode");
            }
        }
        
        /// <summary>
        /// Serialized as a UserDefInfoArray wrapper that holds one UserDefInfo element per item. An
        /// empty array still writes the wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            // The XmlArray attribute has no IsNullable setting, so a null array omits the wrapper
            // entirely. Only an empty array produces the bare wrapper element.
            get {
                return this.userDefInfoArrayField;
            }
            set {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }
        
        /// <summary>
        /// Version blocks have no IsNullable, so a null value is left out of the XML entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_1_CType Ver_1 {
            // Assigning an empty Ver_1 instance instead of null makes the element appear in the
            // output.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Fields placed after Ver_1 belong to a later schema revision; moving them before it would
        /// change the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ClubPlnAcctId_Type ClubPlnAcctId {
            // This element sits at Order 13, directly after Ver_1 at 12. Any element inserted
            // between them would need every later Order value shifted up by one.
            get {
                return this.clubPlnAcctIdField;
            }
            set {
                this.clubPlnAcctIdField = value;
                this.RaisePropertyChanged("ClubPlnAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public ClubPlnAcctType_Type ClubPlnAcctType {
            get {
                return this.clubPlnAcctTypeField;
            }
            set {
                this.clubPlnAcctTypeField = value;
                this.RaisePropertyChanged("ClubPlnAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PrtACHNotCode_Type PrtACHNotCode {
            get {
                return this.prtACHNotCodeField;
            }
            set {
                this.prtACHNotCodeField = value;
                this.RaisePropertyChanged("PrtACHNotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public AcctReOpenCode_Type AcctReOpenCode {
            get {
                return this.acctReOpenCodeField;
            }
            set {
                this.acctReOpenCodeField = value;
                this.RaisePropertyChanged("AcctReOpenCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public FltSchedCode_Type FltSchedCode {
            get {
                return this.fltSchedCodeField;
            }
            set {
                this.fltSchedCodeField = value;
                this.RaisePropertyChanged("FltSchedCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public EFTCardInfo_CType EFTCardInfo {
            // This is a complex type, yet it is marked nullable like the simple code fields, so a
            // null still produces a nil element rather than dropping it.
            get {
                return this.eFTCardInfoField;
            }
            set {
                this.eFTCardInfoField = value;
                this.RaisePropertyChanged("EFTCardInfo");
            }
        }
        
        /// <summary>
        /// Marks the boundary after the second group of added fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_2_CType Ver_2 {
            // Like Ver_1, a null here omits the element, while any instance writes it.
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// IsNullable=false on the item means a null array entry is skipped rather than written as
        /// a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllowTrnActInfo", IsNullable=false)]
        public AllowTrnActInfo_CType[] AllowTrnActArray {
            // A null array omits the AllowTrnActArray wrapper, unlike an array containing only
            // null entries. Such an array writes an empty wrapper, because each null item is
            // skipped.
            get {
                return this.allowTrnActArrayField;
            }
            set {
                this.allowTrnActArrayField = value;
                this.RaisePropertyChanged("AllowTrnActArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public LangType_Type LangType {
            // LangType is the only field between Ver_2 and Ver_3, at Order 21. It keeps the
            // nil-on-null behaviour of the earlier groups.
            get {
                return this.langTypeField;
            }
            set {
                this.langTypeField = value;
                this.RaisePropertyChanged("LangType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// Unlike the earlier fields, this has no IsNullable, so null leaves the element out
        /// instead of sending xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public CrBureauRptCode_Type CrBureauRptCode {
            // Assigning null here removes the element from the output. There is no way to send an
            // explicit nil for this field through this property.
            get {
                return this.crBureauRptCodeField;
            }
            set {
                this.crBureauRptCodeField = value;
                this.RaisePropertyChanged("CrBureauRptCode");
            }
        }
        
        /// <summary>
        /// Last version block; any new named field belongs after it with Order 25, which would push
        /// Any to 26.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        /// <summary>
        /// Unknown elements in the service namespace land here. This must keep the highest Order so
        /// it stays after all named elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=25)]
        public System.Xml.XmlElement[] Any {
            // Only elements in the service namespace are collected into this array. Unknown
            // elements from other namespaces are not placed here during deserialization.
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Handlers run synchronously on the thread that calls a setter, so a slow handler delays
        /// every assignment. That includes the assignments the serializer makes while reading.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The name passed in is always the literal property name from the calling setter. This
        /// string is what listeners compare against.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first. An unsubscribe on another thread between
            // the null check and the call can then no longer leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // When no handler is attached, the setter only stores the value and no event arguments
            // are allocated.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Hold-mail code: element text plus the service's null and restriction attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldMailCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// These fields start null. A new instance with nothing set serializes as an empty element
        /// with no attributes and no text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// A null string attribute is not written, so JHANull appears in the XML only when this
        /// property holds a value. An empty string still writes the attribute with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Rstr follows the same rule as JHANull: a null value omits the attribute entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText makes this string the element's content rather than a child element. For
        /// example, Value "Y" with Rstr null produces an element whose only content is Y, with no
        /// attributes.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Listeners attached here are separate from those on the owning DepAcctInfo_CType.
        /// Changing Value on the nested object does not notify the container's subscribers.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against the event being cleared between the check and the
            // call. This matches the container's handling.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Club plan code, using the same text-plus-attributes layout as the other code types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClubPln_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// When this attribute is null it is omitted, in the same way as on HldMailCode_Type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// On deserialization, the element's text content is stored here. An element with no text
        /// leaves this property null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each property change raises exactly one event per assignment, including assignments made
        /// while the serializer populates a new instance.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
