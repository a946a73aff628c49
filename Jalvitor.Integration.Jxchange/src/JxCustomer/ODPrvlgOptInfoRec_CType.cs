/*
 * Models an overdraft privilege option record and the three leaf types it holds. When XML is read,
 * each child is a separate object filled from its own element, with attributes and text going into
 * JHANull, Rstr and Value. Every setter in all four classes stores its value and then raises
 * PropertyChanged with the property's name. The record never subscribes to its children's events.
 * Changing a child's Value notifies only that child's listeners, while replacing a whole child
 * notifies the record's listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// One overdraft privilege option record: a type, a value and a date, followed by version
    /// extension blocks and any unknown elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgOptInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until set. XmlSerializer writes no element for a null reference property, so an
        /// unset option type produces no element.
        /// </summary>
        private ODPrvlgOptType_Type oDPrvlgOptTypeField;
        
        private ODPrvlgOptVal_Type oDPrvlgOptValField;
        
        private ODPrvlgOptDt_Type oDPrvlgOptDtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Holds the unmatched elements as XmlElement nodes, in the order they were read.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every element here has an explicit Order. XmlSerializer requires that either all or none
        /// of a type's members specify Order, and the sequence must match the schema.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ODPrvlgOptType_Type ODPrvlgOptType {
            get {
                return this.oDPrvlgOptTypeField;
            }
            set {
                // There is no comparison with the old child first, so assigning the same object
                // again still raises the event.
                this.oDPrvlgOptTypeField = value;
                // The string passed must match the property name exactly, since binding listeners
                // look properties up by that name.
                this.RaisePropertyChanged("ODPrvlgOptType");
            }
        }
        
        /// <summary>
        /// Order=1 places the value element between the type element and the date element in
        /// written output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ODPrvlgOptVal_Type ODPrvlgOptVal {
            get {
                return this.oDPrvlgOptValField;
            }
            set {
                this.oDPrvlgOptValField = value;
                this.RaisePropertyChanged("ODPrvlgOptVal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ODPrvlgOptDt_Type ODPrvlgOptDt {
            get {
                return this.oDPrvlgOptDtField;
            }
            set {
                // Replacing the date object notifies here. Setting Value on the existing
                // ODPrvlgOptDt_Type object does not, because no handler links the two.
                this.oDPrvlgOptDtField = value;
                this.RaisePropertyChanged("ODPrvlgOptDt");
            }
        }
        
        /// <summary>
        /// Ver_1 follows the original fields, so newer schema fields stay after older ones and
        /// older readers still see the expected order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                // As with the other children, the record keeps only the reference it is given.
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Catches leftover elements in the service namespace, so content from a newer schema can
        /// be read without failing. It must stay last, after every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            // Only a new array reference raises the event. Writing into an element of the current
            // array changes the record without notice.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// This is a field-like event, so the compiler-generated add and remove swap the delegate
        /// list atomically and concurrent subscriptions aren't lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this after its field is written, so handlers that read the property
        /// see the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Option type code, kept as element text with the marker attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgOptType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as an attribute only when not null, so a new instance serializes with neither
        /// JHANull nor Rstr.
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
                // Setting an attribute to null drops it from the next serialized output, and the
                // event is still raised.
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
        /// A null Value writes no text, which leaves an empty element that still carries any
        /// attributes that are set.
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
    /// Option value is plain text; it is not parsed into a number here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgOptVal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Has the same three-member layout as ODPrvlgOptType_Type. It differs only in its class
        /// name, which XmlSerializer uses as the XML type name.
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
        /// Because this is a string, any text in the element is accepted on read, and a malformed
        /// value is not caught here.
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
    /// Option date, with the marker attributes beside it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgOptDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at DateTime.MinValue, so a date that was never set is written as 0001-01-01
        /// rather than left out.
        /// </summary>
        private System.DateTime valueField;
        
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
        /// DataType "date" writes only the calendar part, as yyyy-MM-dd. Any time of day is
        /// dropped, so 2020-03-05 14:30 goes out as "2020-03-05".
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            // On read, "2020-03-05" yields a DateTime at midnight of that day, so no time part
            // ever comes back from the XML.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handlers run synchronously on the thread that called the setter, before the setter
        /// returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
