/*
 * Declares fifteen sealed XML-serializable classes in the jXchange TPG 2008 namespace, and every
 * setter in each of them raises PropertyChanged. Thirteen are leaf wrappers holding one string, or
 * a DateTime written as xs:date, as element text, with JHANull and Rstr as attributes. The other
 * two are records: BnkRptcyInfoRec_CType arranges seven BnkRptcy wrappers, then Ver_1, then a
 * catch-all array, in a fixed element order, and OffInfoRec_CType does the same for OffCodeText,
 * OffCode and OffDesc. While reading, the serializer builds each record and assigns every child
 * through its setter; while writing, it walks the getters in Order. A change inside a child raises
 * on that child only, not on the record holding it.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Serializable marks the type for binary and runtime serialization; the XML shape comes from
    /// the XmlType and member attributes. The namespace on XmlType must match the partner schema
    /// exactly, or elements will not bind when read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FinStmtExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Opaque attribute text. The class passes it through without reading it, and a new
        /// instance starts with null here.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A new instance holds DateTime.MinValue here. Value has no null state, so that day is
        /// what gets written unless the setter is called.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// This is written as an attribute named JHANull on the element; a null string leaves the
        /// attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The literal must match the property name, because PropertyChanged listeners
                // compare against it. If the property is renamed without changing this string,
                // listeners receive a stale name.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// This is written as an attribute named Rstr; a null string leaves the attribute out.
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
        /// DataType="date" makes the element text an xs:date such as 2020-06-30. Any time part of
        /// the DateTime is dropped when written and read back as midnight.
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
        
         /// <summary>
         /// Listeners attach here. The event is a plain field-like event, so it is null until the
         /// first handler subscribes.
         /// </summary>
         public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This takes the name of the property that changed, to pass on to PropertyChanged
        /// listeners.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Handlers run synchronously on the thread that called the setter, in the order they
            // subscribed, with this instance as the sender.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as FinStmtExpDt_Type: JHANull and Rstr attributes over an xs:date text value,
    /// with each setter raising PropertyChanged under its own property name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastFinStmtLtrDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No check ties this date to any other date held elsewhere, so any DateTime is accepted.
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
                // The event args carry only the name Rstr, not the old or the new value, so a
                // handler must read the property to learn what it became.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// This is written as an xs:date, so only the day part of the DateTime goes into the XML.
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
        
         /// <summary>
         /// The backing delegate is null until the first subscription, and RaisePropertyChanged
         /// below relies on that null check when no one listens.
         /// </summary>
         public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Plain string wrapper with the same JHANull and Rstr attributes. No length or format rule is
    /// applied to Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesPerson_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts null, which writes the element with no text content.
        /// </summary>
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
        /// XmlText puts the string directly inside the element. An empty string and null both give
        /// an element with no content.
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
    /// A record that orders seven BnkRptcy wrappers, then Ver_1, then a catch-all list of extra
    /// elements. Each child is held by reference, so if one wrapper instance is assigned to two
    /// records, edits made through either one show in both.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The reference is stored as given. The record does not subscribe to the child's
        /// PropertyChanged, so edits inside the child never raise on the record.
        /// </summary>
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private BnkRptcyFileDesc_Type bnkRptcyFileDescField;
        
        private BnkRptcyChapCode_Type bnkRptcyChapCodeField;
        
        private BnkRptcyChapDesc_Type bnkRptcyChapDescField;
        
        private BnkRptcyDt_Type bnkRptcyDtField;
        
        private BnkRptcyCaseId_Type bnkRptcyCaseIdField;
        
        private BnkRptcyDisChgDt_Type bnkRptcyDisChgDtField;
        
        /// <summary>
        /// Stored and returned as is; the record does not look inside it.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Null on a new instance. A null or empty array adds no elements when the record is
        /// written.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values 0 to 8 fix the sequence of child elements, and XML that arrives out of
        /// order does not map onto these members. IsNullable=true means a null reference is written
        /// as an empty element marked xsi:nil="true", not left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get {
                return this.bnkRptcyFileCodeField;
            }
            set {
                this.bnkRptcyFileCodeField = value;
                this.RaisePropertyChanged("BnkRptcyFileCode");
            }
        }
        
        /// <summary>
        /// Reading an element marked xsi:nil sets this property to null, so code must check for
        /// null before reaching BnkRptcyFileDesc.Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public BnkRptcyFileDesc_Type BnkRptcyFileDesc {
            get {
                return this.bnkRptcyFileDescField;
            }
            set {
                this.bnkRptcyFileDescField = value;
                this.RaisePropertyChanged("BnkRptcyFileDesc");
            }
        }
        
        /// <summary>
        /// Assigning a new wrapper replaces the previous one. Handlers attached to the old wrapper
        /// stay on it and do not move to the replacement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public BnkRptcyChapCode_Type BnkRptcyChapCode {
            get {
                return this.bnkRptcyChapCodeField;
            }
            set {
                this.bnkRptcyChapCodeField = value;
                this.RaisePropertyChanged("BnkRptcyChapCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public BnkRptcyChapDesc_Type BnkRptcyChapDesc {
            get {
                return this.bnkRptcyChapDescField;
            }
            set {
                this.bnkRptcyChapDescField = value;
                this.RaisePropertyChanged("BnkRptcyChapDesc");
            }
        }
        
        /// <summary>
        /// Holds a BnkRptcyDt_Type whose text is written without a time of day. The record adds no
        /// check that this date comes before BnkRptcyDisChgDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public BnkRptcyDt_Type BnkRptcyDt {
            get {
                return this.bnkRptcyDtField;
            }
            set {
                this.bnkRptcyDtField = value;
                this.RaisePropertyChanged("BnkRptcyDt");
            }
        }
        
        /// <summary>
        /// The id is held as a string, so leading zeros and letters survive a round trip unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public BnkRptcyCaseId_Type BnkRptcyCaseId {
            get {
                return this.bnkRptcyCaseIdField;
            }
            set {
                this.bnkRptcyCaseIdField = value;
                this.RaisePropertyChanged("BnkRptcyCaseId");
            }
        }
        
        /// <summary>
        /// When both date elements are present, they are written at Order 4 and Order 6, with
        /// BnkRptcyCaseId between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public BnkRptcyDisChgDt_Type BnkRptcyDisChgDt {
            get {
                return this.bnkRptcyDisChgDtField;
            }
            set {
                this.bnkRptcyDisChgDtField = value;
                this.RaisePropertyChanged("BnkRptcyDisChgDt");
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so when null it is left out of the XML rather than written as
        /// nil. Its Order of 7 places it after the bankruptcy fields and before the catch-all.
        /// </summary>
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
        /// Order 8 keeps this catch-all after every named element. The XML serializer requires all
        /// or none of a type's members to carry an Order, so new members need an explicit Order
        /// too. Only elements in the jXchange TPG 2008 namespace are collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=8, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // Only assigning a new array raises PropertyChanged. Changing elements inside the
                // array already stored here raises nothing.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
         public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same raise pattern as every class here: a local copy, a null check, then a
            // synchronous call with the record itself as the sender.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String code wrapper placed first in BnkRptcyInfoRec_CType. No set of allowed codes is
    /// checked, so any string or null is kept.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyFileCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
                // The event args carry only the name Value, so a handler that needs the previous
                // value must keep it itself.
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
    /// Text companion to BnkRptcyFileCode_Type. Nothing here keeps the two in step; each one is set
    /// on its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyFileDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same string wrapper shape as BnkRptcyFileCode_Type, used at Order 2 of the record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyChapCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Text paired with BnkRptcyChapCode_Type. As with the file pair, the two are set
    /// independently.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyChapDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// xs:date wrapper used at Order 4 of BnkRptcyInfoRec_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds DateTime.MinValue until set, and that default is written like any other date. An
        /// unset date and a real one look alike unless the record holds null in place of this
        /// wrapper.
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
        /// DataType="date" maps the text to an xs:date, which holds only the calendar day. A
        /// DateTime of 2015-03-09 14:30 is written as 2015-03-09, and the time of day is lost on a
        /// round trip.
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
    /// String wrapper used at Order 5. The value is never parsed, so its format is whatever the
    /// sender supplies.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyCaseId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Second xs:date wrapper in the record, at Order 6, built the same way as BnkRptcyDt_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyDisChgDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at DateTime.MinValue, like the other date wrappers in this file.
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
        /// As with the filing date, this is an xs:date. Only the year, month and day survive
        /// serialization, and the Kind and time of DateTime are not carried.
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
    /// Record of OffCodeText, OffCode and OffDesc, followed by Ver_1 and the catch-all. It uses the
    /// same layout and change rules as BnkRptcyInfoRec_CType, with five ordered members instead of
    /// nine.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Held by reference. Edits inside the OffCodeText_Type raise on that wrapper only.
        /// </summary>
        private OffCodeText_Type offCodeTextField;
        
        private OffCode_Type offCodeField;
        
        private OffDesc_Type offDescField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Starts null. Replacing the whole array raises PropertyChanged, while writing into an
        /// existing array does not.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values 0 to 4 fix the sequence of OffCodeText, OffCode, OffDesc, Ver_1 and
        /// Any. Nullable elements are written with xsi:nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public OffCodeText_Type OffCodeText {
            get {
                return this.offCodeTextField;
            }
            set {
                this.offCodeTextField = value;
                this.RaisePropertyChanged("OffCodeText");
            }
        }
        
        /// <summary>
        /// Reading xsi:nil here leaves OffCode null, so code that reads OffCode.Value must check
        /// for null first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        /// <summary>
        /// A null OffDesc still produces an element, marked nil, between OffCode and Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public OffDesc_Type OffDesc {
            get {
                return this.offDescField;
            }
            set {
                this.offDescField = value;
                this.RaisePropertyChanged("OffDesc");
            }
        }
        
        /// <summary>
        /// This element has no IsNullable, so a null Ver_1 is not written at all.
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
        /// Order 4 keeps this catch-all last. Unknown elements in the jXchange TPG 2008 namespace
        /// are gathered here, while elements from other namespaces do not match it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=4, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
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
    /// String wrapper at Order 0 of OffInfoRec_CType, with the same attributes and change
    /// notification as the other leaf types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffCodeText_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper at Order 2 of OffInfoRec_CType. The text is escaped on write, so characters
    /// such as &amp; are allowed in Value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper with the same JHANull, Rstr and Value layout as the other leaf types. It
    /// accepts any string and checks no list of allowed values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LangType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set. Null and an empty string both write an element with no text.
        /// </summary>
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
        /// Called from every setter after the field is stored. With no handler attached, the call
        /// does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
