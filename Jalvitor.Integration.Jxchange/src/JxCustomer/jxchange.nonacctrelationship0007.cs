/*
 * Wraps single values used by the customer message record as XML-serializable classes. Msg_Type
 * and MsgImpor_Type hold text, StartDt_Type and EndDt_Type hold a DateTime written as a date, and
 * MsgSeq_Type holds bare text. All except MsgSeq_Type add JHANull and Rstr attributes beside the
 * element text. Fields are assigned only in the property setters, and each setter calls
 * RaisePropertyChanged with the property name, so that instance's subscribers hear of every
 * assignment. CustMsgSrchRec_CType uses these as its Msg, StartDt, EndDt, MsgImpor and MsgSeq
 * members.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Message text with two optional attributes, JHANull and Rstr, alongside the text value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Msg_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Attribute values are kept as raw strings. Nothing here reads JHANull or checks it
        /// against Value, so both can be set at once and both will be written.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// JHANull is a string attribute. A null value omits the attribute from the XML.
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
        /// Rstr is independent of JHANull and Value, and defaults to null like them.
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
        /// With both attributes and XmlText, the element is written as a start tag carrying any
        /// non-null attributes, followed by Value as text content.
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
        /// Each Msg_Type instance has its own subscriber list, separate from that of the record
        /// holding it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            // With no subscribers, a setter only stores the value and no event arguments are
            // allocated.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The start date is serialized with XML type date, so only the date part of the DateTime is
    /// written and the time of day is dropped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StartDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so an unset value is DateTime.MinValue, not null. Without a
        /// null marker it still serializes as a date.
        /// </summary>
        private System.DateTime valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Because Value is a non-nullable DateTime, the element always gets text. These attributes
        /// are written alongside it, never in place of it.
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
        /// DataType date makes XmlSerializer write yyyy-MM-dd. For example, 14:30 on any day
        /// becomes just that day's date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // An unset instance returns DateTime.MinValue, which serializes as 0001-01-01 rather
            // than being left out.
            get {
                return this.valueField;
            }
            // A value with a time of day is stored unchanged in memory. The time is lost only
            // after serializing and reading back, which yields midnight of the same day.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The end date has the same layout as StartDt_Type. Only the date part is sent, and an unset
    /// value is DateTime.MinValue.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EndDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Same default as in StartDt_Type: DateTime.MinValue until assigned, because a struct
        /// field cannot be null.
        /// </summary>
        private System.DateTime valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        /// The time component is discarded on serialization, so an end time within the day cannot
        /// be expressed.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // Nothing compares this with a StartDt_Type value, so an end date earlier than the
                // start date is stored and serialized as given.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The message importance is held as free text, so this type does not restrict its values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgImpor_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same attribute pair as in Msg_Type. Both are independent of the text and default to
        /// null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        /// Any string is accepted, including empty or null. A null Value writes an element with no
        /// text.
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
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The sequence number is kept as plain text with no attributes, so leading zeros survive a
    /// round trip.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgSeq_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // No parsing happens on assignment, so non-numeric text is stored and serialized
            // exactly as given.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Subscribing twice registers the handler twice, and each registration needs its own
        /// removal.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        /// <summary>
        /// The local copy of the handler makes the null check and the invocation use the same
        /// delegate instance.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // The sender passed to handlers is this MsgSeq_Type, not the CustMsgSrchRec_CType
                // holding it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
