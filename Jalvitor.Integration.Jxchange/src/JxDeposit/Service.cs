/*
 * Holds the XML data shapes and WCF message contracts for the TaxPlnAdd and TaxPlnMod operations,
 * plus single-string wrapper types and the record class Benf_CType. Each class with change
 * notification keeps its data in private fields and exposes them through properties. Each setter
 * stores the new value and then raises PropertyChanged with the property's name, and subscribers
 * live in a private delegate behind explicit event accessors. The request and response classes are
 * plain public fields that WCF writes inside one wrapper element per message, in ascending Order.
 * Elements in the service namespace that match no named member land in Any arrays instead of being
 * dropped.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System;
    
    
    /// <summary>
    /// Carries one string as the text content of its element. Because Value has XmlTextAttribute,
    /// an instance whose Value is "X" serializes as the element with X between its tags, with no
    /// child elements and no attributes. The XmlType namespace is the same one the message
    /// contracts below use.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrCat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Stays null until Value is assigned. The setter is the only writer here, so every change
        /// passes through RaisePropertyChanged.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Holds the combined delegate of all current subscribers. The event accessors rebuild it
        /// with += and -=, which produce a new delegate each time, so a snapshot taken by
        /// RaisePropertyChanged is unaffected by later subscriptions.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // Stores first and then notifies, so a handler that reads Value sees the new string.
            // There is no equality check, so assigning the same string twice raises two events.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// The explicit add and remove route subscriptions into PropertyChangedField. Removing a
        /// handler that was never added leaves the delegate unchanged, and removing the last
        /// handler sets the field back to null.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // Copies the field into a local before testing it. If another thread removes the last
            // handler between the null check and the call, the local still holds the old delegate,
            // so there is no null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            // With no subscribers the field is null, and the method returns without allocating
            // event arguments.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same shape as ErrCat_Type: a string written as element text, with change
    /// notification that follows the same snapshot-then-invoke pattern.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The literal "Value" must match the property name, because listeners compare
                // against that string. If the property were renamed without this literal,
                // listeners would watch a name that never changes.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another single-string wrapper whose only payload is the element's text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElem_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        /// <summary>
        /// Because Value is the element's text and the class declares no attribute members, an
        /// empty string serializes as an element with no content.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Each add appends the handler to the existing chain. Adding the same handler twice
            // makes it run twice per change, and it then takes two removes to detach it fully.
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A single-string wrapper with the same text-content layout and notification behaviour as the
    /// wrappers above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrElemVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                // Passes this instance as the sender, so a handler attached to several wrappers
                // can tell which one changed. The arguments carry only the property name, never
                // the old or new value.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A single-string wrapper whose Value becomes the element's text when serialized.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ErrLoc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Replacing the string raises the event even when the new value equals the old
                // one, so listeners that react to changes must tolerate repeats.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The status string that both response messages place first in their bodies (Order 1 in
    /// TaxPlnAddResponse and TaxPlnModResponse), carried as element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RsStat_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Handlers run synchronously on the thread that assigns Value, including when the
                // serializer fills the object while reading a response.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Request message for operation TaxPlnAdd
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TaxPlnAddRequest {
        
        /// <summary>
        /// WCF wraps the TaxPlnAdd body in one TaxPlnAdd element and writes the members below in
        /// ascending Order. This array comes first as an element named ErrOvrRdInfoArray, with one
        /// ErrOvrRd child per entry. IsNullable=true on the array means a null array is still
        /// written, marked xsi:nil, while its items are not declared nillable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxDeposit.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// With IsNullable=true, XmlSerializer writes a null reference as an element marked
        /// xsi:nil="true" instead of omitting it. Every XmlElement member below in this class is
        /// nullable in the same way, so unset fields still appear in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.PlnType_Type PlnType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.PlnCode_Type PlnCode;
        
        /// <summary>
        /// Only the relative Order values matter. Because 5 is absent here, TaxPlnDist follows
        /// PlnCode directly; TaxPlnModRequest uses 5 for Dlt.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.TaxPlnDist_CType TaxPlnDist;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.TaxPlnTaxInfo_CType TaxPlnTaxInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Custom_CType Custom;
        
        /// <summary>
        /// AccountId comes after Custom (Order 10 versus 8). Swapping their Order values would
        /// change the element sequence that is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.AccountId_CType AccountId;
        
        /// <summary>
        /// On reading, this collects elements in the service namespace that match no named member;
        /// on writing, it sends them back out, so extra content passes through. Order 12 is the
        /// highest value here, so these elements always come last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Leaves every field null. The serializer needs a parameterless constructor to create the
        /// object before it fills the fields, and a caller sets only the fields it needs.
        /// </summary>
        public TaxPlnAddRequest() {
        }
    }



    /// <summary>
    /// Response message for operation TaxPlnAdd
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TaxPlnAddResponse {
        
        /// <summary>
        /// RsStat is the first element in the TaxPlnAddResponse body. Because it is nullable, a
        /// null status is written as a nil element rather than dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.RsStat_Type RsStat;
        
        /// <summary>
        /// Custom follows the status at Order 2. Order 3 is unused, so Any directly follows it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Custom_CType Custom;
        
        /// <summary>
        /// Keeps any unmatched elements from the response so that callers can inspect them after
        /// deserialization. Without this member, XmlSerializer would ignore them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Leaves every field null. When the serializer reads a response, it fills only the members
        /// whose elements appear.
        /// </summary>
        public TaxPlnAddResponse() {
        }
    }
    
    /// <summary>
    ///    delete flag
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Dlt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This type holds one string as element text. TaxPlnModRequest carries it as Dlt at Order
        /// 5, and TaxPlnAddRequest has no such member.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // As in the other wrappers, the event is raised after the store and without
                // comparing against the old value.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// TaxPlnModRequest carries this as ActIntentKey at Order 13; TaxPlnAddRequest declares no
    /// matching member. The string is written as element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ActIntentKey_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Listeners receive "Value" as the property name, matching the only notifying
                // property this class declares.
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Request message for operation TaxPlnMod
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TaxPlnModRequest {
        
        /// <summary>
        /// The TaxPlnMod body shares its first four members and Order values with TaxPlnAddRequest,
        /// then adds Dlt, PlnCust and ActIntentKey. Because the later shared members shift
        /// (TaxPlnDist is 7 here and 6 there), editing one request's Order values does not carry
        /// over to the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public Jalvitor.Integration.Jxchange.JxDeposit.ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.CustId_Type CustId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.PlnType_Type PlnType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.PlnCode_Type PlnCode;
        
        /// <summary>
        /// Dlt takes Order 5, between PlnCode and PlnCust. When null, it is sent as a nil element
        /// like the other nullable members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Dlt_Type Dlt;
        
        /// <summary>
        /// PlnCust has no counterpart in TaxPlnAddRequest, so code that copies an add request into
        /// a mod request must set it separately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.PlnCust_CType PlnCust;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.TaxPlnDist_CType TaxPlnDist;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.TaxPlnTaxInfo_CType TaxPlnTaxInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Custom_CType Custom;
        
        /// <summary>
        /// AccountId is at Order 11 here versus 10 in the add request; only the ascending sequence
        /// matters to the serializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.AccountId_CType AccountId;
        
        /// <summary>
        /// ActIntentKey comes after AccountId and before Any. It is nullable, so leaving it unset
        /// still emits a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Order 15 is the highest value in this class, so unmatched namespace elements are written
        /// after every named member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Leaves all fields null so that a caller can set only the members a modification needs.
        /// </summary>
        public TaxPlnModRequest() {
        }
    }



    /// <summary>
    /// Response message for operation TaxPlnMod
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class TaxPlnModResponse {
        
        /// <summary>
        /// Has the same body layout as TaxPlnAddResponse: status at Order 1, Custom at 2, and extra
        /// elements at 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Lets the serializer create an empty response and fill it only with the elements that
        /// arrive.
        /// </summary>
        public TaxPlnModResponse() {
        }
    }
    
    /// <summary>
    /// Groups the fields of one Benf record. Every serialized property carries an explicit Order, 0
    /// through 19, which fixes the element sequence. XmlSerializer requires that once any member
    /// has Order, all element members do, so a new property without Order makes serialization
    /// throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Benf_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field starts null and is written only by its property setter, so every
        /// change raises PropertyChanged with that property's name.
        /// </summary>
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfCustId_Type benfCustIdField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfTaxId_Type benfTaxIdField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfSpousCode_Type benfSpousCodeField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfBirthDt_Type benfBirthDtField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfDeceasedDt_Type benfDeceasedDtField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfPctDist_Type benfPctDistField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfGender_Type benfGenderField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfAge_Type benfAgeField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfIncMail_Type benfIncMailField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfDistAmt_Type benfDistAmtField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfDistDt_Type benfDistDtField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfFedWith_Type benfFedWithField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfStateWith_Type benfStateWithField;
        
        /// <summary>
        /// BenfAddr, Ver_1, Ver_2, BenfDesigId and Ver_3 lack IsNullable=true, so when null they
        /// are left out of the XML. The other element properties are written as nil instead.
        /// </summary>
        private Jalvitor.Integration.Jxchange.JxDeposit.Addr_CType benfAddrField;
        
        /// <summary>
        /// The Ver_1, Ver_2 and Ver_3 members sit at Orders 14, 16 and 18, alternating with
        /// BenfName and BenfDesigId. Moving any of them means renumbering the Order values around
        /// it.
        /// </summary>
        private Jalvitor.Integration.Jxchange.JxDeposit.Ver_1_CType ver_1Field;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.PersonName_CType benfNameField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.Ver_2_CType ver_2Field;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.BenfDesigId_Type benfDesigIdField;
        
        private Jalvitor.Integration.Jxchange.JxDeposit.Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Holds unmatched elements from the service namespace read into this record, and writes
        /// them back after every named element (Order 19).
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Shared by every property setter in this class. One subscription receives changes for all
        /// twenty properties, told apart by the name in the event arguments.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        ///BenfCustId
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfCustId_Type BenfCustId {
            get {
                return this.benfCustIdField;
            }
            set {
                // Replacing the whole BenfCustId_Type object raises BenfCustId here. Later changes
                // to that object's own JHANull, Rstr or Value raise events only on the inner
                // object, not on this record.
                this.benfCustIdField = value;
                this.RaisePropertyChanged("BenfCustId");
            }
        }
        
        /// <summary>
        ///BenfTaxId
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfTaxId_Type BenfTaxId {
            get {
                return this.benfTaxIdField;
            }
            set {
                // Assigning null raises the event as well, and by the IsNullable setting it then
                // serializes as a nil BenfTaxId element.
                this.benfTaxIdField = value;
                this.RaisePropertyChanged("BenfTaxId");
            }
        }
        
        /// <summary>
        ///BenfSpousCode
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfSpousCode_Type BenfSpousCode {
            get {
                return this.benfSpousCodeField;
            }
            set {
                this.benfSpousCodeField = value;
                this.RaisePropertyChanged("BenfSpousCode");
            }
        }
        
        /// <summary>
        ///BenfBirthDt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfBirthDt_Type BenfBirthDt {
            get {
                return this.benfBirthDtField;
            }
            set {
                this.benfBirthDtField = value;
                this.RaisePropertyChanged("BenfBirthDt");
            }
        }
        
        /// <summary>
        ///BenfDeceasedDt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfDeceasedDt_Type BenfDeceasedDt {
            get {
                return this.benfDeceasedDtField;
            }
            set {
                this.benfDeceasedDtField = value;
                this.RaisePropertyChanged("BenfDeceasedDt");
            }
        }
        
        /// <summary>
        ///BenfPctDist
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfPctDist_Type BenfPctDist {
            get {
                return this.benfPctDistField;
            }
            set {
                // The event names the property, not the field: a handler sees "BenfPctDist"
                // whatever the inner object holds.
                this.benfPctDistField = value;
                this.RaisePropertyChanged("BenfPctDist");
            }
        }
        
        /// <summary>
        ///BenfGender
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfGender_Type BenfGender {
            get {
                return this.benfGenderField;
            }
            set {
                this.benfGenderField = value;
                this.RaisePropertyChanged("BenfGender");
            }
        }
        
        /// <summary>
        ///BenfAge
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfAge_Type BenfAge {
            get {
                return this.benfAgeField;
            }
            set {
                this.benfAgeField = value;
                this.RaisePropertyChanged("BenfAge");
            }
        }
        
        /// <summary>
        ///BenfIncMail
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfIncMail_Type BenfIncMail {
            get {
                return this.benfIncMailField;
            }
            set {
                this.benfIncMailField = value;
                this.RaisePropertyChanged("BenfIncMail");
            }
        }
        
        /// <summary>
        ///BenfDistAmt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfDistAmt_Type BenfDistAmt {
            get {
                return this.benfDistAmtField;
            }
            set {
                // Each setter raises exactly one event per assignment, so setting several
                // properties in a row produces one notification per property, in call order.
                this.benfDistAmtField = value;
                this.RaisePropertyChanged("BenfDistAmt");
            }
        }
        
        /// <summary>
        ///BenfDistDt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfDistDt_Type BenfDistDt {
            get {
                return this.benfDistDtField;
            }
            set {
                this.benfDistDtField = value;
                this.RaisePropertyChanged("BenfDistDt");
            }
        }
        
        /// <summary>
        ///BenfFedWith
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfFedWith_Type BenfFedWith {
            get {
                return this.benfFedWithField;
            }
            set {
                this.benfFedWithField = value;
                this.RaisePropertyChanged("BenfFedWith");
            }
        }
        
        /// <summary>
        ///BenfStateWith
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfStateWith_Type BenfStateWith {
            get {
                return this.benfStateWithField;
            }
            set {
                this.benfStateWithField = value;
                this.RaisePropertyChanged("BenfStateWith");
            }
        }
        
        /// <summary>
        ///BenfAddr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Addr_CType BenfAddr {
            // Without IsNullable, a null BenfAddr is omitted entirely instead of sent as nil.
            // Switching this attribute would change what a receiver sees for an unset address.
            get {
                return this.benfAddrField;
            }
            set {
                this.benfAddrField = value;
                this.RaisePropertyChanged("BenfAddr");
            }
        }
        
        /// <summary>
        ///ver _1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        ///BenfName
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public Jalvitor.Integration.Jxchange.JxDeposit.PersonName_CType BenfName {
            // BenfName is nullable, unlike the Ver_ members on either side of it, so an unset name
            // still appears as a nil element between Ver_1 and Ver_2.
            get {
                return this.benfNameField;
            }
            set {
                this.benfNameField = value;
                this.RaisePropertyChanged("BenfName");
            }
        }
        
        /// <summary>
        ///ver _2
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        ///BenfDesigId
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Jalvitor.Integration.Jxchange.JxDeposit.BenfDesigId_Type BenfDesigId {
            get {
                return this.benfDesigIdField;
            }
            set {
                // BenfDesigId is omitted when null, like BenfAddr, and when present it is written
                // between Ver_2 and Ver_3.
                this.benfDesigIdField = value;
                this.RaisePropertyChanged("BenfDesigId");
            }
        }
        
        /// <summary>
        ///ver _3
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Jalvitor.Integration.Jxchange.JxDeposit.Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        ///any
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Replacing the array raises "Any", but editing its elements in place raises
                // nothing, because the setter is not called.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            // Takes a local snapshot before the null test so that a handler removed concurrently
            // cannot leave a null delegate to call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike the single-text wrappers above, this type also carries two XML attributes, JHANull
    /// and Rstr, next to the text in Value. XmlSerializer leaves out an attribute whose string is
    /// null, so an instance with only Value set writes just the text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfCustId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The backing field for the JHANull attribute. It stays null, and so is not written, until
        /// the property is set.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        /// JHANull
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Setting the attribute raises an event named "JHANull", not the field name,
                // matching the public property.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// rstr
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                // Rstr is independent of Value, so either can be set or cleared without touching
                // the other, and each change raises its own event.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The element's text content, written alongside the two attributes. An empty string with
        /// both attributes set yields an element that has attributes and no text.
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            // With no handlers attached the field is null, so setting any of the three properties
            // does no more than store the value.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same layout as BenfCustId_Type: two optional XML attributes, JHANull and Rstr, plus
    /// the text Value, each with its own change notification.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BenfTaxId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        /// JHANull
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Assigning null removes the JHANull attribute from the next serialization, and
                // the event still fires.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// rstr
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // A handler on this object sees changes to BenfTaxId's text, while the enclosing
                // Benf_CType raises its own event only when the whole object is replaced.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            // The local copy keeps the null test and the call on the same delegate, so concurrent
            // unsubscription cannot cause a null call.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
