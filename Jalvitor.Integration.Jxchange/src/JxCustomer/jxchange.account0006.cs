/*
 * Defines the XML shapes of a customer search exchange: CustSrchRequest carries the search
 * criteria, and CustSrchResponse returns an array of CustSrchRec_CType rows plus custom and
 * extension content. The request and response are WCF message contracts wrapped in CustSrch and
 * CustSrchResponse elements, with body members ordered by their Order values. Each row keeps its
 * data in private fields behind properties. Every property setter stores the value and then raises
 * PropertyChanged, so bound views see updates. The only per-instance state beyond the data is the
 * subscriber delegate list for that event.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// One customer row returned by a customer search.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CustId_Type custIdField;
        
        private PersonName_CType personNameField;
        
        private AccountId_CType accountIdField;
        
        private PhoneNum_Type phoneNumField;
        
        private TINCode_Type tINCodeField;
        
        private TaxId_Type taxIdField;
        
        private CustType_Type custTypeField;
        
        private Custom_CType customCustSrchRecField;
        
        private Ver_1_CType ver_1Field;
        
        private IntnetFinInstIdArrayInfo_CType[] intnetFinInstIdArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private Addr_CType addrField;
        
        private AddrCat_Type addrCatField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the combined PropertyChanged subscribers; it is null when nobody is subscribed,
        /// and RaisePropertyChanged checks for that.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// The Order values 0 to 14 fix the sequence in which XmlSerializer writes these child
        /// elements, so a new element needs an Order that matches its position in the schema
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                // The field is assigned before the event fires, so a handler that reads CustId
                // sees the new value; there is no equality check, so assigning the same value
                // again still raises the event.
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
                this.RaisePropertyChanged("PersonName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PhoneNum_Type PhoneNum {
            get {
                return this.phoneNumField;
            }
            set {
                this.phoneNumField = value;
                this.RaisePropertyChanged("PhoneNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TINCode_Type TINCode {
            get {
                return this.tINCodeField;
            }
            set {
                this.tINCodeField = value;
                this.RaisePropertyChanged("TINCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TaxId_Type TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CustType_Type CustType {
            get {
                return this.custTypeField;
            }
            set {
                this.custTypeField = value;
                this.RaisePropertyChanged("CustType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Custom_CType CustomCustSrchRec {
            get {
                return this.customCustSrchRecField;
            }
            set {
                this.customCustSrchRecField = value;
                this.RaisePropertyChanged("CustomCustSrchRec");
            }
        }
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit between groups of ordinary elements at Orders 8, 10 and 13,
        /// so reordering or renumbering them would change where later elements appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        /// Serializes as an IntnetFinInstIdArray wrapper element with one IntnetFinInstIdArrayInfo
        /// child per entry; IsNullable=false means a null entry is not written as an xsi:nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IntnetFinInstIdArrayInfo", IsNullable=false)]
        public IntnetFinInstIdArrayInfo_CType[] IntnetFinInstIdArray {
            get {
                return this.intnetFinInstIdArrayField;
            }
            set {
                this.intnetFinInstIdArrayField = value;
                this.RaisePropertyChanged("IntnetFinInstIdArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Addr_CType Addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
                this.RaisePropertyChanged("Addr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AddrCat_Type AddrCat {
            get {
                return this.addrCatField;
            }
            set {
                this.addrCatField = value;
                this.RaisePropertyChanged("AddrCat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        /// Collects child elements in the same namespace that match none of the named properties,
        /// so extra content survives a read and write round trip; it is last in the Order sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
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
        /// Written as an attribute on the record element, not as a child, so it takes no part in
        /// the element Order; a null value leaves the attribute out.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Delegate.Combine appends the new handler to the existing invocation list; combining
            // with a null list yields just the new handler.
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                // Delegate.Remove drops the last matching occurrence of the handler; removing the
                // only handler sets the field back to null, and removing one that was never added
                // leaves the list unchanged.
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null check, so an unsubscribe that
            // clears the field between the check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, in subscription order, and an
                // exception from a handler propagates out of the property setter after the field
                // has already changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The message body is wrapped in a CustSrch element, and each public field below becomes a
    /// child element in Order sequence; unlike the row type, these plain fields raise no change
    /// events.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustSrchRequest {
        
        /// <summary>
        /// IsNullable=true means a null criterion is written as an element marked xsi:nil rather
        /// than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PersonName_CType PersonName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PhoneNum_Type PhoneNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustType_Type CustType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// The Order values skip 7, 9, 13 and 16; the gaps are harmless because only the relative
        /// order of the values decides the element sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IntnetFinInstId_Type IntnetFinInstId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SrchAddr_Type SrchAddr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SrchCity_Type SrchCity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AddrCat_Type AddrCat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public State_Type State;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PostalCode_Type PostalCode;
        
        /// <summary>
        /// Gathers extra request elements in the same namespace; with Order 17 it comes after every
        /// named criterion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The response body is wrapped in a CustSrchResponse element and holds the result rows, any
    /// custom data and extension elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CustSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CustSrchResponse {
        
        /// <summary>
        /// A null array is written as a nil CustSrchRecArray element, and an empty array as an
        /// empty wrapper; either way each row appears as a CustSrchRec child, and null rows are not
        /// written as nil elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustSrchRec", IsNullable=false)]
        public CustSrchRec_CType[] CustSrchRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 4 follows Custom at Order 2, so extension elements are read and written after the
        /// rows and the custom block.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
