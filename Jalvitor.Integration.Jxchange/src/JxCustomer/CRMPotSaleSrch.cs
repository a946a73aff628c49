/*
 * Describes the XML shapes of two search exchanges, each with a wrapped request message, a wrapped
 * response message and the records the response returns. A caller fills a request's public fields,
 * and the service layer writes them in ascending Order inside one wrapper element. A response is
 * read back the same way, and its array field is filled with record objects. The potential sale
 * record nests an info record, and the leaf types each hold a single text value plus string
 * attributes. The only state is each object's own fields, and every property setter raises
 * PropertyChanged right after storing its value.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Becomes one element whose text content is Value and whose only attribute is Rstr; the
    /// element name comes from whichever member of a containing type refers to it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MktCmpgnDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// When this is null, XmlSerializer leaves the Rstr attribute out of the element entirely.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads Rstr
                // during the notification sees the new value; the event fires even when the new
                // value equals the old one.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText maps this string to the element's inner text, so a null or empty Value gives an
        /// element with no text.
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
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a null reference; with no subscribers
        /// it does nothing. The class is sealed, so only its own setters can call this.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// IsWrapped=true puts every body member inside a single element named CRMMktCmpgnSrch in the
    /// shared namespace. Members are written in ascending Order, giving AccountId, CustId, TaxId,
    /// StartDt, EndDt, Custom and then Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CRMMktCmpgnSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMMktCmpgnSrchRequest {
        
        /// <summary>
        /// Under XmlSerializer, IsNullable=true makes a null field go out as an element marked
        /// xsi:nil="true" rather than being dropped. The same holds for each nullable member below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// On reading, any element in the shared namespace that matches no named member is
        /// collected here. On writing, these elements are emitted after Custom because their Order
        /// is highest, and a null array adds nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Echoes the request's criteria in the same first five positions and inserts the result array
    /// between EndDt and Custom, which moves Custom to Order 7 and Any to Order 9.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CRMMktCmpgnSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMMktCmpgnSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        /// <summary>
        /// The array is written as a wrapper element named CRMMktCmpgnSrchArray, with one
        /// CRMMktCmpgnSrchRec child per item. A null array becomes a nil wrapper, and an empty
        /// array becomes a wrapper with no children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CRMMktCmpgnSrchRec", IsNullable=false)]
        public CRMMktCmpgnSrchRec_CType[] CRMMktCmpgnSrchArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 9 places the extension elements after Custom, so the read side collects unknown
        /// elements only once the named members are matched.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Holds one potential sale search hit, with element properties sequenced by Order 0 through 8.
    /// XmlSerializer requires an Order on every element member once any member has one. A new
    /// element property without its own Order makes serializer construction throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMPotSaleSrchRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Set to null by default. Like every field here it is assigned exactly as given by its
        /// setter, with no validation or copying.
        /// </summary>
        private CRMPotSaleInfoRec_CType cRMPotSaleInfoRecField;
        
        private AccountId_CType accountIdField;
        
        private TaxId_Type taxIdField;
        
        private CustId_Type custIdField;
        
        private PotSaleId_Type potSaleIdField;
        
        private PotSaleDesc_Type potSaleDescField;
        
        private Custom_CType cRMPotSaleSrchCustomField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// The setter stores the array reference itself, so changing its items afterward raises no
        /// PropertyChanged notification.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private string rstrField;

        /// <summary>
        /// Raised once per setter call with the property's name as a string literal. Renaming a
        /// property needs the matching literal changed too, or listeners will receive the old name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Order 0 makes the nested info record the first child element, ahead of the identifying
        /// fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CRMPotSaleInfoRec_CType CRMPotSaleInfoRec {
            get {
                return this.cRMPotSaleInfoRecField;
            }
            set {
                this.cRMPotSaleInfoRecField = value;
                this.RaisePropertyChanged("CRMPotSaleInfoRec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaxId_Type TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }
        
        /// <summary>
        /// In this record CustId follows TaxId, while the request and response messages put CustId
        /// before TaxId. Each type's own Order values govern its element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PotSaleId_Type PotSaleId {
            get {
                return this.potSaleIdField;
            }
            set {
                this.potSaleIdField = value;
                this.RaisePropertyChanged("PotSaleId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PotSaleDesc_Type PotSaleDesc {
            get {
                return this.potSaleDescField;
            }
            set {
                this.potSaleDescField = value;
                this.RaisePropertyChanged("PotSaleDesc");
            }
        }
        
        /// <summary>
        /// With no name given to XmlElement, the element takes the property name
        /// CRMPotSaleSrchCustom, not the Custom name used by the other types here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType CRMPotSaleSrchCustom {
            get {
                return this.cRMPotSaleSrchCustomField;
            }
            set {
                this.cRMPotSaleSrchCustomField = value;
                this.RaisePropertyChanged("CRMPotSaleSrchCustom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        /// Order 8 is the last position, so unrecognised elements in the shared namespace are
        /// gathered only after Ver_1 has been matched.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
        /// Attributes are not part of the element sequence, so this member needs no Order even
        /// though every element member has one.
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
        /// Uses the same local-copy pattern as the other types: it raises the event once for the
        /// given name and does nothing with no subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Appears as the first child of the potential sale search record and holds a date, a custom
    /// block, a Ver_1 block and extension elements in Order 0 through 3.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMPotSaleInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set; when null, XmlSerializer writes no PotSaleDt element for it, because no
        /// member of this type sets IsNullable.
        /// </summary>
        private PotSaleDt_Type potSaleDtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PotSaleDt_Type PotSaleDt {
            get {
                return this.potSaleDtField;
            }
            set {
                this.potSaleDtField = value;
                this.RaisePropertyChanged("PotSaleDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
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
        
        /// <summary>
        /// Order 3 keeps extension elements after Ver_1. Any new element property must be given an
        /// Order below or above this one to fix its place.
        /// </summary>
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a date as element text together with two string attributes, JHANull and Rstr.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PotSaleDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so an unset value holds DateTime.MinValue and is still written
        /// as that date; this property can never carry a null.
        /// </summary>
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // A null value leaves the JHANull attribute off the element, just as with Rstr.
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
        /// DataType="date" makes XmlSerializer write only the calendar date in xs:date form and
        /// drop the time of day. A value with a time of 15:30 is written with no time and reads
        /// back at 00:00.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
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
    /// Same text-plus-Rstr shape as the other leaf types. Value stays a string, so text such as 007
    /// round-trips unchanged instead of being parsed as a number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PotSaleId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Inner text of the element. Whitespace and leading zeros are carried through as given,
        /// because nothing here trims or converts the string.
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
    /// Another text-plus-Rstr leaf type, used as the fifth child of the potential sale search
    /// record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PotSaleDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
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
        /// Stored and returned without any length or content check, so any limit on the text must
        /// be enforced outside this type.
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
    /// Uses the same body layout as the campaign request, in the same Order values, but the wrapper
    /// element is named CRMPotSaleSrch. Code that fills one request shape can fill the other field
    /// for field.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CRMPotSaleSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMPotSaleSrchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 8 puts extension elements after Custom, at Order 6, since no member here uses
        /// Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Carries the echoed criteria at Order 1 through 5, the potential sale hits at 6, Custom at 7
    /// and extension elements at 9, all inside a CRMPotSaleSrchResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CRMPotSaleSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class CRMPotSaleSrchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TaxId_Type TaxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        /// <summary>
        /// Each item is read and written as a CRMPotSaleSrchRec element whose content follows
        /// CRMPotSaleSrchRec_CType, so that type's Order values decide the child sequence of every
        /// hit.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CRMPotSaleSrchRec", IsNullable=false)]
        public CRMPotSaleSrchRec_CType[] CRMPotSaleSrchArray;
        
        /// <summary>
        /// Sits after the result array, so on the wire any custom block follows all the search
        /// hits.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Uses the same text-plus-Rstr shape as the other leaf types, with a single string value as
    /// element text and an optional Rstr attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMEventType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rstrField;
        
        private string valueField;
        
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
        /// An unset Value is null, which leaves the element with no inner text when written.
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
        /// Raises PropertyChanged only when a handler is attached, after the setter has already
        /// stored the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
