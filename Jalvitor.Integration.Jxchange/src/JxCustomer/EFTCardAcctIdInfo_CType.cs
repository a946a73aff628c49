/*
 * Defines the XML shape of one account linked to a card, plus the small value types its leaf
 * elements use, all in the same jXchange namespace. EFTCardAcctIdInfo_CType is the container, and
 * XmlSerializer writes its children in the sequence given by each Order value. The wrapper types
 * supply two attributes and text content for each leaf element. Every setter stores the value in a
 * private field and then raises PropertyChanged with the property name. Properties can be assigned
 * in any order, because output order comes only from the attributes.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Xml;
    using System.ServiceModel;
    
    
    /// <summary>
    /// One account entry attached to a card. The Order values 0 to 7 set the exact child sequence,
    /// and versioned blocks come after the fields they extend.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAcctIdInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for EFTCardAcctId. When it is null the element is still written, marked
        /// xsi:nil="true", because the property is flagged IsNullable.
        /// </summary>
        private EFTCardAcctId_Type eFTCardAcctIdField;
        
        private EFTCardAcctType_Type eFTCardAcctTypeField;
        
        private EFTCardPrimAcct_Type eFTCardPrimAcctField;
        
        /// <summary>
        /// Backing field for Dlt, which is written at position 3, directly before the Ver_1 block.
        /// </summary>
        private Dlt_Type dltField;

        private Ver_1_CType ver_1Field;

        private AliasAcctName_Type aliasAcctNameField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// On read, this is filled with elements from the jXchange namespace that no named member
        /// claims. They are written back after Ver_2, so such content can pass through a
        /// read-then-write cycle.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The first four elements use IsNullable, so a null value is written as nil. The Ver and
        /// alias elements leave it out, so a null value omits them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EFTCardAcctId_Type EFTCardAcctId {
            // Returns the stored reference as it is, with no defaulting, so a value that was never
            // set reads as null.
            get {
                return this.eFTCardAcctIdField;
            }
            set {
                // The value is stored before the event is raised, so a handler that reads the
                // property sees the new value.
                this.eFTCardAcctIdField = value;
                // The event fires on every assignment, including one that assigns null or the same
                // value again.
                this.RaisePropertyChanged("EFTCardAcctId");
            }
        }
        
        /// <summary>
        /// Example: with EFTCardAcctType null and EFTCardPrimAcct set, the output holds an
        /// EFTCardAcctType element marked nil followed by the EFTCardPrimAcct element, so positions
        /// 1 and 2 stay in sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EFTCardAcctType_Type EFTCardAcctType {
            get {
                return this.eFTCardAcctTypeField;
            }
            set {
                this.eFTCardAcctTypeField = value;
                this.RaisePropertyChanged("EFTCardAcctType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EFTCardPrimAcct_Type EFTCardPrimAcct {
            get {
                return this.eFTCardPrimAcctField;
            }
            set {
                this.eFTCardPrimAcctField = value;
                this.RaisePropertyChanged("EFTCardPrimAcct");
            }
        }
        
        /// <summary>
        /// A null Dlt is still emitted as a nil element, so position 3 is always present in the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public Dlt_Type Dlt {
            get {
                return this.dltField;
            }
            set {
                this.dltField = value;
                this.RaisePropertyChanged("Dlt");
            }
        }

        /// <summary>
        /// Ver_1 marks where the base fields end. AliasAcctName follows it and is then closed by
        /// Ver_2, so the alias has to stay between those two blocks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        /// Because Order is 5, the alias is emitted after Ver_1. Moving it in front of Ver_1 would
        /// change the element sequence that readers expect.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        /// Wildcard for unknown elements in this namespace. It has the highest Order so it comes
        /// after every named child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            // Returns the array itself, so changing its items alters what will be serialized
            // without raising PropertyChanged.
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Raised by RaisePropertyChanged with the name of the property just set, and handlers
        /// receive this instance as the sender.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so a handler removed by another thread
            // between the null check and the call cannot cause a null-reference failure.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, the setter only stores the value and nothing else happens.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Account identifier wrapper with JHANull and Rstr attributes and the identifier as text. The
    /// type, primary-account and product-code types below follow the same attribute-plus-text
    /// layout.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null value leaves the JHANull attribute out of the written element, because
        /// XmlSerializer does not write null attribute strings.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Written as the Rstr attribute on the same element, independent of JHANull and of the
        /// text value.
        /// </summary>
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
        
        /// <summary>
        /// Example: Value "1234" with both attributes null serializes as a bare EFTCardAcctId
        /// element containing 1234. If Rstr is also set, it appears as an attribute on that same
        /// element.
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
        /// Separate from the container's event, so a subscriber to the container is not told when a
        /// field inside this wrapper changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as the container: the delegate is read once into a local and invoked only
        /// if it is not null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same three members as EFTCardAcctId_Type. It is a separate class, so XmlSerializer
    /// maps it to its own XML type name, taken from the class name.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null here omits the JHANull attribute on the EFTCardAcctType element, in the same way as
        /// in the account identifier wrapper.
        /// </summary>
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
        
        /// <summary>
        /// Carries the account type as element text at position 1 of the container.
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
    /// Uses the same attribute-plus-text layout, holding the primary-account value written at
    /// position 2 of the container.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardPrimAcct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        /// <summary>
        /// The primary-account value appears as plain text inside the element, and its attributes
        /// sit alongside it.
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
    /// Card product code, sent at the top level of EFTCardAdd and not inside each record.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardProdCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Same attribute handling as the other wrappers: a null string means the attribute is not
        /// written at all.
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
        /// The product code is written as element text, so a null Value yields an element with no
        /// text content.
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
        /// Each wrapper class declares its own event and raise helper. Because the class is sealed,
        /// the protected helper can only be called from inside this class.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
