/*
 * Defines the XML data types for AddrSrchRec_CType, which nests an AddrKeyInfo_CType block; that
 * block in turn holds four single-value wrapper types whose Value is the element's text content.
 * Every type raises PropertyChanged from each property setter through its own RaisePropertyChanged
 * helper. A bound view or change tracker therefore sees each assignment, including the ones
 * XmlSerializer makes through the setters while it reads a document. Child elements are written in
 * the sequence their Order values give. Elements in the target namespace that match no named
 * property are kept in Any, so they are written back out on a read-then-write round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AddrKeyInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each field backs one public property. The setters are the only code here that writes the
        /// fields, and every write is followed by a PropertyChanged notification carrying the
        /// property's name.
        /// </summary>
        private AddrKey_Type addrKeyField;
        
        private AddrCatUse_Type addrCatUseField;
        
        private AddrCat2Use_Type addrCat2UseField;
        
        private DupAddrCat2Use_Type dupAddrCat2UseField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AddrKey_Type AddrKey
        {
            get {
                return this.addrKeyField;
            }
            // XmlSerializer writes these elements in ascending Order, AddrKey at 0 first and Any
            // at 6 last. Once any serialized member carries an Order, every serialized member of
            // the type needs one, or XmlSerializer throws InvalidOperationException when it builds
            // the mapping.
            set {
                this.addrKeyField = value;
                // The string must match the property name exactly, because listeners filter on it;
                // a misspelling would notify a property name that does not exist, and no error
                // would be raised.
                this.RaisePropertyChanged("AddrKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AddrCatUse_Type AddrCatUse
        {
            get {
                return this.addrCatUseField;
            }
            set {
                // The setter does not compare the old and new values, so assigning the same
                // AddrCatUse again still raises PropertyChanged.
                this.addrCatUseField = value;
                this.RaisePropertyChanged("AddrCatUse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AddrCat2Use_Type AddrCat2Use
        {
            get {
                return this.addrCat2UseField;
            }
            set {
                this.addrCat2UseField = value;
                this.RaisePropertyChanged("AddrCat2Use");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DupAddrCat2Use_Type DupAddrCat2Use
        {
            get {
                return this.dupAddrCat2UseField;
            }
            set {
                this.dupAddrCat2UseField = value;
                this.RaisePropertyChanged("DupAddrCat2Use");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType Custom
        {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1
        {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any
        {
            // On read, elements in the target namespace that none of the six named properties
            // claim are collected here. On write, they are emitted after Ver_1, which keeps
            // unrecognised content when a message is read and sent on.
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null test. If another thread removes the
            // last subscriber between the test and the call, the invocation still uses the
            // non-null snapshot instead of failing on a null field.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AddrKey_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            // XmlText makes Value the text content of the element itself, so the element carries
            // neither child elements nor attributes of its own.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // This uses the same snapshot-then-invoke pattern as the record types. The sender is
            // this wrapper object, not the AddrKeyInfo_CType that holds it.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AddrCatUse_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            // The string is stored exactly as given; this type checks neither its length nor its
            // allowed values.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AddrCat2Use_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            // The shape is identical to AddrCatUse_Type, but it is a distinct class, so it maps to
            // its own XML type name in the schema namespace.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class DupAddrCat2Use_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get {
                return this.valueField;
            }
            // Value is an int, so the element text must parse as a whole number within int range.
            // For example, "3" reads as 3, while "abc" or "3000000000" makes deserialization
            // throw. An unset Value is written as 0, because an int has no null state.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class AddrSrchRec_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// These eight members map to child elements at Order 0 to 7. CustomAddrSrchRec has the
        /// same type as AddrKeyInfo_CType.Custom, but it is written under its own property name,
        /// CustomAddrSrchRec.
        /// </summary>
        private CustId_Type custIdField;
        
        private AccountId_CType accountIdField;
        
        private AddrKeyInfo_CType addrKeyInfoField;
        
        private AddrInfo_CType addrInfoField;
        
        private StmtAddrInfoSrch_CType stmtAddrInfoSrchField;
        
        private Custom_CType customAddrSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId
        {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType AccountId
        {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AddrKeyInfo_CType AddrKeyInfo
        {
            get {
                return this.addrKeyInfoField;
            }
            // Assigning a new AddrKeyInfo_CType raises PropertyChanged here. Changes made later to
            // that object's own properties raise events only on that object, because this record
            // does not forward them.
            set {
                this.addrKeyInfoField = value;
                this.RaisePropertyChanged("AddrKeyInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AddrInfo_CType AddrInfo
        {
            get {
                return this.addrInfoField;
            }
            set {
                this.addrInfoField = value;
                this.RaisePropertyChanged("AddrInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public StmtAddrInfoSrch_CType StmtAddrInfoSrch
        {
            get {
                return this.stmtAddrInfoSrchField;
            }
            set {
                this.stmtAddrInfoSrchField = value;
                this.RaisePropertyChanged("StmtAddrInfoSrch");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType CustomAddrSrchRec
        {
            get {
                return this.customAddrSrchRecField;
            }
            set {
                this.customAddrSrchRecField = value;
                this.RaisePropertyChanged("CustomAddrSrchRec");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1
        {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any
        {
            get {
                return this.anyField;
            }
            // Unmatched elements are captured and written back at Order 7, after Ver_1, the same
            // way as in AddrKeyInfo_CType.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The helper is protected on a sealed class, so only this class's own setters can call
            // it.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
