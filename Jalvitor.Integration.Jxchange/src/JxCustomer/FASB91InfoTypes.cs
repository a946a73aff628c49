/*
 * Defines ten sealed wrapper types that XmlSerializer maps to simple elements in one schema
 * namespace. Each element carries a typed text value plus two optional string attributes, JHANull
 * and Rstr. Every type keeps its state in private backing fields behind public properties. Each
 * setter stores the new value and then calls RaisePropertyChanged with the property's name. That
 * method reads the same delegate field that the explicit PropertyChanged accessors maintain, so
 * every listener attached through the event hears about each assignment. The types differ only in
 * the CLR type of Value: DateTime, int, string or decimal.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    ///First Payment Date.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstPmtDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for the JHANull attribute; when it is null, XmlSerializer leaves the
        /// attribute off the element on output.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing field for the Rstr attribute, held as raw text with no parsing or validation in
        /// this type.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// As a DateTime this can never be null, so an object whose Value was never assigned is
        /// still written, as DateTime.MinValue, which the date format renders as 0001-01-01.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // The value is stored before notifying, so a handler that reads JHANull back
                // inside its callback sees the new value rather than the old one.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // DataType="date" makes XmlSerializer write only the calendar part in yyyy-MM-dd form,
            // so a time of day in the assigned value is dropped on output and reads back as
            // midnight.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised on every assignment, even when the new date equals the current one,
                // because the setter never compares old and new values.
                this.RaisePropertyChanged("Value");

            }
        }

        /// <summary>
        /// The explicit accessors put subscriptions onto propertyChangedField, the one delegate
        /// that RaisePropertyChanged reads. Adding the same handler twice makes it run twice per
        /// change, and removing it once leaves one copy attached.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot turn the invocation into a
            // NullReferenceException; the snapshot is what runs.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, in subscription order. An
                // exception from one handler stops the rest and propagates out of the property
                // setter that triggered it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///Payment Day of Month.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtDayOfMonth_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null omits the JHANull attribute on output; any other string is written unchanged.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A plain int with no range check, so any value from int.MinValue to int.MaxValue is
        /// accepted. An unset object is written with the text 0, not an empty element.
        /// </summary>
        private int valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The literal must match the property name exactly; if JHANull is renamed and this
                // text is not, listeners that filter on the name will miss the change.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Without a DataType, XmlSerializer writes the int with invariant-culture digits (15
            // becomes the text 15). Reading text that is empty or not an integer makes
            // deserialization fail instead of yielding 0.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notifies on every set, including assignments of the value already held.
                this.RaisePropertyChanged("Value");

            }
        }

        /// <summary>
        /// XmlSerializer ignores events, so subscribers never become part of the XML written for
        /// this type.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Same snapshot-then-invoke pattern as in every other type here, guarding against a
            // handler being removed between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///FASB91 Amortization Term.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null leaves the JHANull attribute off the written element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Only a bare number is kept. No unit is stored with it, so this type alone cannot say
        /// what a value such as 12 counts.
        /// </summary>
        private int valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Fires after the field is updated, following the store-then-notify order used by
                // all setters in this file.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Written as invariant-culture integer text; an unset object is written as 0, because
            // a value-type text node is always emitted.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notification happens even when the assigned term equals the current one.
                this.RaisePropertyChanged("Value");

            }
        }

        /// <summary>
        /// Accessors add to and remove from the single backing delegate; a handler attached more
        /// than once is called once per attachment.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            // A null snapshot means no subscribers, and the change then passes silently.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///FASB91 Amortization Term Unit
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AmrtzTermUnit_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A free-form string with no set of allowed codes enforced here. Any text, including an
        /// empty string, is stored and written as is, while null yields an element with no text.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
                

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Raises JHANull by name after the store, so listeners see the attribute's new
                // value.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // No trimming or case change is applied; exactly what is assigned is serialized.
                this.valueField = value;
                this.RaisePropertyChanged("Value");

            }
        }
        /// <summary>
        /// Subscribers attach to propertyChangedField through these accessors, and that field is
        /// the only delegate RaisePropertyChanged invokes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the field once into a local keeps the null check and the invocation on the
            // same delegate instance.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///FASB91 Proceeds.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Proceed_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal keeps base-ten amounts exact. XmlSerializer writes it in invariant culture and
        /// keeps its scale, so 1234.50 appears as 1234.50, with a period and no grouping
        /// separators.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Notifies with the literal JHANull, which must stay in step with the property
                // name.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Unset objects are written as 0, since the decimal text node is always emitted.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised on every assignment of the proceeds amount, whether or not it changed.
                this.RaisePropertyChanged("Value");

            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The snapshot guards against the subscriber list changing between the null check and
            // the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///Payment Amount.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Negative amounts and any scale are accepted; nothing here checks the sign or rounds the
        /// value.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The field is updated before listeners are told, so they read the new JHANull
                // value.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // The new amount is stored exactly as given, with no rounding, before
                // notification.
                this.valueField = value;
                this.RaisePropertyChanged("Value");

            }
        }
        /// <summary>
        /// The accessors combine handlers into the backing delegate that the setters' notifications
        /// invoke.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Invokes the local copy, so removing a handler mid-call does not affect the
            // notification already in progress.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///FASB 91 odd day code
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91OddDayCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The code is held as an arbitrary string. Null produces an element with no text, and an
        /// empty string is written as an empty element too.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Raises the change by the property's literal name after the store.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Any string is accepted unchecked; validation of allowed codes, if any, does not
                // happen in this type.
                this.valueField = value;
                this.RaisePropertyChanged("Value");

            }
        }
        /// <summary>
        /// A handler subscribed twice fires twice; each removal takes off one instance.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy lets the null check and the call use one consistent delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///FASB-91 reported fees.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91RptFee_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Held as a decimal with invariant-culture output. A value never assigned is still
        /// written, as 0.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Follows the same store-then-notify order as every setter in the file.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // The fee is kept exactly as assigned; negative values are not rejected.
                this.valueField = value;
                this.RaisePropertyChanged("Value");

            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Skipped entirely when no handler is attached, so setting the property without
            // listeners only updates the field.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///FASB91 Yield input element. This element is the Yield being used for calculation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91Yield_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// No scaling or conversion is applied. The yield is stored and written exactly as
        /// assigned, so 5.25 stays the text 5.25.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // Notifies after storing the attribute text.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Each assignment replaces the yield and then raises Value, even when the new
                // number equals the old one.
                this.valueField = value;
                this.RaisePropertyChanged("Value");

            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the delegate avoids a NullReferenceException if the last handler is
            // removed concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
    
    /// <summary>
    ///The FASB91 Next process date element. This element is the next structured FASB91 process
    ///date.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91NxtProcDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Like FirstPmtDt_Type, this DateTime is written through the date data type, so only the
        /// calendar part survives serialization.
        /// </summary>
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                // The literal JHANull must track the property name so listeners can match it.
                this.RaisePropertyChanged("JHANull");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");

            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // An unset value serializes as 0001-01-01, because DateTime.MinValue is the default
            // and the text node is always written.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Fires on every assignment, with no comparison against the stored date.
                this.RaisePropertyChanged("Value");

            }
        }
        /// <summary>
        /// These accessors are the only way handlers reach propertyChangedField from outside the
        /// type.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add {
                this.propertyChangedField += value;

            }

            remove {
                this.propertyChangedField -= value;

            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The same local-copy guard as the other types, so a concurrent unsubscribe cannot
            // null the delegate between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // The sender is this instance and the event args carry the property name, so one
                // handler can serve several properties by switching on that name.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
        }
    }
}
