/*
 * Declares XML-serializable data classes and WCF message contracts whose only behaviour is storing
 * values and reporting changes. Each data class keeps private fields behind public properties;
 * every setter stores the value and then raises PropertyChanged with the property's name.
 * XmlSerializer reads and writes through those properties, so listeners also see assignments made
 * while deserializing. Attributes fix the wire shape: element order, nil handling, array wrapper
 * and item names, attribute versus text content, and an Any catch-all for extra elements of the
 * shared namespace. The message contract classes are sealed sets of public fields that WCF wraps
 * in a named element and writes in ascending Order, with the data classes nested as their bodies.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Container with seven serialized members in Order 0 to 6. XmlSerializer requires that once
    /// any member of a type declares Order, every serialized public member of that type declares
    /// one, or it throws on inconsistent sequencing. A property added here therefore needs an Order
    /// value, and the values of the members that follow it must be shifted to keep the element
    /// sequence intended.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstIdInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Private fields are not serialized directly; XmlSerializer only sees the public
        /// properties, so renaming a field is invisible on the wire while renaming a property
        /// changes the element name.
        /// </summary>
        private AllowIntnetIdDup_Type allowIntnetIdDupField;
        
        private IntnetFinInstPswdId_Type intnetFinInstPswdIdField;
        
        private IntnetFinInstAcctId_CType[] intnetFinInstAcctIdArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private IntnetFinInstACHXferInfo_CType[] intnetFinInstACHXferArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null value serialize as an empty element marked xsi:nil="true"
        /// instead of being left out. Readers of this XML can therefore tell an explicit nil from
        /// an absent element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AllowIntnetIdDup_Type AllowIntnetIdDup {
            get {
                return this.allowIntnetIdDupField;
            }
            // The setter does not compare with the old value, so assigning the same object again
            // still raises PropertyChanged.
            set {
                this.allowIntnetIdDupField = value;
                this.RaisePropertyChanged("AllowIntnetIdDup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public IntnetFinInstPswdId_Type IntnetFinInstPswdId {
            get {
                return this.intnetFinInstPswdIdField;
            }
            set {
                this.intnetFinInstPswdIdField = value;
                this.RaisePropertyChanged("IntnetFinInstPswdId");
            }
        }
        
        /// <summary>
        /// The array gets a wrapper element named after the property, with one child element per
        /// entry. For example, two entries produce IntnetFinInstAcctIdArray containing two
        /// IntnetFinInstAcctId children. IsNullable on the array makes a null array an xsi:nil
        /// wrapper, while IsNullable=false on the item means entries are never written as nil
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlArray(IsNullable=true, Order=2)]
        [System.Xml.Serialization.XmlArrayItem("IntnetFinInstAcctId", IsNullable=false)]
        public IntnetFinInstAcctId_CType[] IntnetFinInstAcctIdArray {
            get {
                return this.intnetFinInstAcctIdArrayField;
            }
            set {
                this.intnetFinInstAcctIdArrayField = value;
                this.RaisePropertyChanged("IntnetFinInstAcctIdArray");
            }
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply omitted from the output. Its Order of 3
        /// places it after the account array and before the transfer array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// The wrapper element takes the property name IntnetFinInstACHXferArray, but each child is
        /// named IntnetFinInstXferInfo rather than after its type. Changing either name changes
        /// what is read and written, and elements under the old name would no longer bind.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IntnetFinInstXferInfo", IsNullable=false)]
        public IntnetFinInstACHXferInfo_CType[] IntnetFinInstACHXferArray {
            get {
                return this.intnetFinInstACHXferArrayField;
            }
            set {
                this.intnetFinInstACHXferArrayField = value;
                this.RaisePropertyChanged("IntnetFinInstACHXferArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// On read, elements in the shared namespace that match no earlier member are collected
        /// here as raw XmlElement nodes; on write they are emitted last because of Order=6. This
        /// lets such elements pass through a read and write without a matching property. Elements
        /// in any other namespace are not captured by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Has no subscribers until a caller attaches one; while it is empty, RaisePropertyChanged
        /// does nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler detached on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds only element text: the XmlText Value becomes the whole content of the element, with no
    /// attributes or child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AllowIntnetIdDup_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Carries two XML attributes plus text content. For example, Rstr set to "x" and Value set to
    /// "abc" serializes as an IntnetFinInstPswdId element with attribute Rstr="x" and text abc. A
    /// null attribute string is omitted rather than written empty.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstPswdId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// The attribute has no namespace set, so it is written unqualified on the element.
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
        /// XmlText puts this string directly inside the element between its tags; a type may have
        /// only one XmlText member.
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One account entry in the account arrays, with four members in Order 0 to 3. None of them
    /// sets IsNullable, so any null member is omitted from the element. The same class is used as
    /// the item type in IntnetFinInstIdInfo_CType and IntnetFinInstAcctIdInfo_CType, so a change
    /// here alters both.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstAcctId_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Element names come from the property names here, not from the type names, so AcctId_Type
        /// is written as an AcctId element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId {
            get {
                return this.acctIdField;
            }
            set {
                this.acctIdField = value;
                this.RaisePropertyChanged("AcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
                this.RaisePropertyChanged("AcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One transfer entry with eleven members in Order 0 to 10: five fields, then Ver_1, AccessAlw,
    /// Ver_2, AliasAcctName, Ver_3 and finally the Any catch-all. Because the sequence is fixed by
    /// Order, inserting a member means renumbering every member after it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstACHXferInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ACHDrName_Type aCHDrNameField;
        
        private ACHDrRtNum_Type aCHDrRtNumField;
        
        private FinInstName_Type finInstDrNameField;
        
        private ACHDrAcctId_Type aCHDrAcctIdField;
        
        private ACHDrAcctType_Type aCHDrAcctTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private AccessAlw_Type accessAlwField;
        
        private Ver_2_CType ver_2Field;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHDrName_Type ACHDrName {
            get {
                return this.aCHDrNameField;
            }
            set {
                this.aCHDrNameField = value;
                this.RaisePropertyChanged("ACHDrName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ACHDrRtNum_Type ACHDrRtNum {
            get {
                return this.aCHDrRtNumField;
            }
            set {
                this.aCHDrRtNumField = value;
                this.RaisePropertyChanged("ACHDrRtNum");
            }
        }
        
        /// <summary>
        /// The element is named FinInstDrName after the property, even though its type is
        /// FinInstName_Type. Renaming the property changes the element on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FinInstName_Type FinInstDrName {
            get {
                return this.finInstDrNameField;
            }
            set {
                this.finInstDrNameField = value;
                this.RaisePropertyChanged("FinInstDrName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACHDrAcctId_Type ACHDrAcctId {
            get {
                return this.aCHDrAcctIdField;
            }
            set {
                this.aCHDrAcctIdField = value;
                this.RaisePropertyChanged("ACHDrAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ACHDrAcctType_Type ACHDrAcctType {
            get {
                return this.aCHDrAcctTypeField;
            }
            set {
                this.aCHDrAcctTypeField = value;
                this.RaisePropertyChanged("ACHDrAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// AccessAlw_Type has the same shape as IntnetFinInstPswdId_Type (two attributes plus
        /// text), but it is a separate class so that it serializes under its own XML type name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AccessAlw_Type AccessAlw {
            get {
                return this.accessAlwField;
            }
            set {
                this.accessAlwField = value;
                this.RaisePropertyChanged("AccessAlw");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        /// Order=10 makes this the last member, so unknown elements of the shared namespace read
        /// from an entry are kept and written back after Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The JHANull and Rstr attributes are optional on the wire: each is written only when its
    /// string is non-null. Value supplies the text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccessAlw_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        /// Same pattern as every other data class here: the handler is read once into a local, then
        /// invoked with this instance as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // CODEGEN: Generating message contract since the wrapper name (IntnetFinInstIdAdd) of message IntnetFinInstIdAdd does not match the default value (IntnetFinInstIdAddRequest)
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdAddRequest {
        
        /// <summary>
        /// The contract is wrapped, so WCF places every body member inside one
        /// IntnetFinInstAddRequest-independent wrapper element named IntnetFinInstIdAdd, in
        /// ascending Order. The Xml* attributes on these fields only shape the output when the
        /// operation is serialized with XmlSerializer; under that format, a null ErrOvrRdInfoArray
        /// becomes a nil element and each entry is an ErrOvrRd child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// IsNullable=true writes a null Custom as an xsi:nil element instead of dropping it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        /// <summary>
        /// The raw XmlElement array has no wrapper of its own; its elements are written directly
        /// inside the IntnetFinInstIdAdd wrapper after the named members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply message whose members are read from inside an IntnetFinInstIdAddResponse wrapper
    /// element, in the sequence set by their Order values 1, 2, 3, 4 and 6.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstIdAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstIdAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.IntnetFinInstId_Type IntnetFinInstId;
        
        /// <summary>
        /// Reuses IntnetFinInstPswdId_Type, so the reply may carry JHANull and Rstr attributes
        /// along with the text value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.IntnetFinInstPswdId_Type IntnetFinInstPswdId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
       
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Holds only the account array, Ver_1 and the Any catch-all, in Order 0 to 2. Its items are
    /// the same IntnetFinInstAcctId_CType entries used by IntnetFinInstIdInfo_CType, so both
    /// containers serialize account entries identically.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetFinInstAcctIdInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private IntnetFinInstAcctId_CType[] intnetFinInstAcctIdArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// A null array is written as an xsi:nil IntnetFinInstAcctIdArray element; an empty array
        /// is written as the wrapper element with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IntnetFinInstAcctId", IsNullable=false)]
        public IntnetFinInstAcctId_CType[] IntnetFinInstAcctIdArray {
            get {
                return this.intnetFinInstAcctIdArrayField;
            }
            set {
                this.intnetFinInstAcctIdArrayField = value;
                this.RaisePropertyChanged("IntnetFinInstAcctIdArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    // CODEGEN: Generating message contract since the wrapper name (IntnetFinInstAcctIdAdd) of message IntnetFinInstAcctIdAdd does not match the default value (IntnetFinInstAcctIdAddRequest)
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstAcctIdAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstAcctIdAddRequest {
        
        /// <summary>
        /// Request body wrapped in an IntnetFinInstAcctIdAdd element. The ErrOvrRdInfoArray member
        /// uses the same ErrOvrRd item naming as the other request contracts here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Nests the account container defined above; a null value is sent as an explicit nil
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.IntnetFinInstAcctIdInfo_CType IntnetFinInstAcctIdInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        /// <summary>
        /// A single transfer entry rather than an array. IsNullable=true sends a null as xsi:nil,
        /// and the element is named after this field rather than its type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.IntnetFinInstACHXferInfo_CType IntnetFinInstACHXferInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Reply wrapped in IntnetFinInstAcctIdAddResponse, with RsStat, Custom and the Any catch-all
    /// in that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntnetFinInstAcctIdAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntnetFinInstAcctIdAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        /// <summary>
        /// Collects any extra reply elements of the shared namespace that match neither RsStat nor
        /// Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    // CODEGEN: Generating message contract since the wrapper name (CustMsgAdd) of message CustMsgAdd does not match the default value (CustMsgAddRequest)
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustMsgAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustMsgAddRequest {
        
        /// <summary>
        /// Request body wrapped in a CustMsgAdd element. Its members run in Order 1, 2, 3, 4, 6, 8
        /// and 10, and WCF writes them in that ascending sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// CustId and AccountId are sent before MsgType; reordering the Order values changes the
        /// element sequence the receiver sees.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.MsgType_Type MsgType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;

        /// <summary>
        /// MsgSeq is written after Custom because its Order of 8 is higher than Custom's 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.MsgSeq_Type MsgSeq;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Reply wrapped in CustMsgAddResponse, where MsgSeq comes first, ahead of RsStat.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustMsgAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustMsgAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.MsgSeq_Type MsgSeq;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        /// <summary>
        /// Order=5 puts this catch-all after Custom, so extra reply elements of the shared
        /// namespace land here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    // CODEGEN: Generating message contract since the wrapper name (CustMsgMod) of message CustMsgMod does not match the default value (CustMsgModRequest)
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustMsgMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustMsgModRequest {
        
        /// <summary>
        /// Request body wrapped in a CustMsgMod element. Unlike CustMsgAddRequest, it adds
        /// CustMsgInfoRec, Dlt and ActIntentKey, and it moves MsgType to Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.AccountId_CType AccountId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.MsgType_Type MsgType;
        
        /// <summary>
        /// Placed between MsgType and Dlt by Order 6; a null value is sent as xsi:nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.CustMsgInfoRec_CType CustMsgInfoRec;
        
        /// <summary>
        /// Like the other nullable members, a null Dlt still appears as an explicit nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Dlt_Type Dlt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.Custom_CType Custom;
        
        /// <summary>
        /// Written after Custom by Order 10 and before the Any catch-all at Order 12.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxCustomer.ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
