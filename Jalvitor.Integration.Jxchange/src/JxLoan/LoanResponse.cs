#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BankDisc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Written as an XML attribute; a null value leaves the attribute out.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Maps to the Rstr attribute on the same element as Value. Nothing in the class reads or
        /// checks it, so whatever text the reply holds is passed through unchanged, and a null
        /// leaves the attribute out when writing.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Stays 0 when the element has no text read into it, so a zero Value alone does not show
        /// whether the service sent a number.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Only the getter carries this attribute, so stepping into a read skips it, while
            // stepping into an assignment still enters the setter and its event call.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            // Stores first and raises afterwards, so a handler that reads JHANull back sees the
            // new value. There is no equality check, so assigning the same string again still
            // raises the event.
            set {
                this.jHANullField = value;
                // The name is a string literal that has to match the property name exactly; a
                // handler that filters on PropertyName would miss this event if the property were
                // renamed and the string left as it is.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                // Same store-then-notify order as JHANull, with no validation: any string,
                // including null or empty, is accepted as given.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // For an element whose text is 12.50 and which has no attributes, deserializing sets
            // Value to 12.50 and leaves JHANull and Rstr null.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // XmlSerializer parses the element text before it calls this setter, so text that is
            // not a valid xsd:decimal makes deserialization throw, and the setter never runs for
            // that text.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside the setter on the caller's thread, and by then the
        /// field already holds the new value. A handler that throws passes the exception to whoever
        /// made the assignment.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected in a sealed class, so it can only be called from within this class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied into a local first, so a subscriber that removes itself on
            // another thread after the null check cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, nothing is allocated. Otherwise a new PropertyChangedEventArgs
            // is created on every raise.
            if ((propertyChanged != null)) {
                // Passing this as the sender lets one handler subscribed to several wrapper
                // instances tell which object changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseDay_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the JHANull attribute text for this element. The class never interprets it, and a
        /// null omits the attribute on write.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Rstr attribute text, passed through unchanged; a null omits the attribute on write.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Left at 0 when no value is read, which looks the same as a real zero.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            // No equality check here either: setting the same string twice raises two events.
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the int parsed from the element text. On write the number is output in
            // invariant form, so 30 becomes the text 30 with no grouping or culture-specific
            // symbols.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Element text must be a whole number within Int32 range; text such as 2.5 or
            // 3000000000 makes deserialization fail before this setter is reached.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// While a handler is subscribed, this object keeps a reference to it, so the subscriber
        /// stays reachable for as long as this instance is.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copied into a local so a concurrent unsubscribe between the check and the call cannot
        /// make the call hit null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Skipping the raise when nobody is subscribed keeps setters cheap during
            // deserialization, because the serializer creates and fills the object before any
            // caller can attach a handler.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Attribute text for JHANull; null is left out of the output.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Held as the raw element text with no parsing, so unlike the decimal and int wrappers,
        /// any content reads without a format error.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The code is not checked against any list of allowed values; callers comparing it
            // should be ready for any string, including null when nothing was set.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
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
        /// Each wrapper class has its own copy of this method and of the event, and none shares a
        /// base class beyond object, so a change to notification behavior has to be repeated in
        /// every type.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Same local-copy guard as the other wrappers; the event is only raised when at least
            // one handler is attached.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecoursePct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal keeps the scale it was parsed with, and the percentage is held exactly as
        /// sent: nothing here converts between a value such as 5 and 0.05.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Returns the stored decimal unchanged; text 7.25 reads back as exactly 7.25, with no
            // binary floating-point rounding.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Text with a thousands separator or a percent sign is not a valid xsd:decimal, so a
            // reply carrying it fails to deserialize.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Raised for JHANull, Rstr and Value alike; handlers tell them apart by PropertyName.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Whole-number term. No unit is stored on this class and no range check is made, so a
        /// negative number in the text is read as sent.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the stored int; for element text 12 it returns 12.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Only text that parses as an Int32 reaches this setter during deserialization; code
            // can assign any int, with no check.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises synchronously for each setter call, in the order the properties are assigned.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecourseTermUnit_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unit text is kept as sent; nothing here checks that it names a known unit.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Assigning null clears the text and still raises the event, as for any other value.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Notifications from this unit object are separate from those of the term wrapper; a
        /// listener that wants both has to subscribe to each instance.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPastDueInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until the matching element appears in the reply, so callers must check each of
        /// these for null before reading Value.
        /// </summary>
        private PastDue90YTD_Type pastDue90YTDField;
        
        /// <summary>
        /// The counter classes shown here each hold an int Value but are distinct types, so one
        /// cannot be assigned where another is expected.
        /// </summary>
        private PastDue90LTD_Type pastDue90LTDField;
        
        private PastDue90LastYr_Type pastDue90LastYrField;
        
        private PastDue60YTD_Type pastDue60YTDField;
        
        private PastDue60LTD_Type pastDue60LTDField;
        
        private PastDue60LastYr_Type pastDue60LastYrField;
        
        private PastDue30YTD_Type pastDue30YTDField;
        
        private PastDue30LTD_Type pastDue30LTDField;
        
        private PastDue30LastYr_Type pastDue30LastYrField;
        
        /// <summary>
        /// Order continues at 9 here. The sequence goes 90, 60, 30 and then jumps to 180 and counts
        /// down, and elements are written in Order number, not in numeric bucket order, so
        /// re-sorting these members would change the XML.
        /// </summary>
        private PastDue180YTD_Type pastDue180YTDField;
        
        private PastDue180LTD_Type pastDue180LTDField;
        
        private PastDue180LastYr_Type pastDue180LastYrField;
        
        private PastDue150YTD_Type pastDue150YTDField;
        
        private PastDue150LTD_Type pastDue150LTDField;
        
        private PastDue150LastYr_Type pastDue150LastYrField;
        
        private PastDue120YTD_Type pastDue120YTDField;
        
        private PastDue120LTD_Type pastDue120LTDField;
        
        private PastDue120LastYr_Type pastDue120LastYrField;
        
        /// <summary>
        /// The 10 group comes last among the counters, at Orders 18 to 20, after the 120 group.
        /// </summary>
        private PastDue10YTD_Type pastDue10YTDField;
        
        private PastDue10LTD_Type pastDue10LTDField;
        
        private PastDue10LastYr_Type pastDue10LastYrField;
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit between member groups at Orders 21, 23 and 25; this class
        /// only stores and writes them and does not look inside.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Written as a PastueArray wrapper element containing PastDueInfo items; a null array
        /// leaves out the wrapper.
        /// </summary>
        private PastDueInfo_CType[] pastDueArrayField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Written at Order 24, between Ver_2 and Ver_3. Unlike the counters it has no IsNullable,
        /// so a null leaves the element out instead of writing it as nil.
        /// </summary>
        private DlqConDt_Type dlqConDtField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PastDue90YTD_Type PastDue90YTD {
            // With IsNullable set, a null counter is written as an empty element marked
            // xsi:nil="true" rather than being left out, and a nil element in the input reads back
            // as null.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue90YTDField;
            }
            // Replacing a counter raises the event on this container. Later changes to the
            // counter's own Value raise only on the counter object, not here.
            set {
                this.pastDue90YTDField = value;
                this.RaisePropertyChanged("PastDue90YTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PastDue90LTD_Type PastDue90LTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue90LTDField;
            }
            set {
                this.pastDue90LTDField = value;
                this.RaisePropertyChanged("PastDue90LTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PastDue90LastYr_Type PastDue90LastYr {
            // LastYr takes Order 2 and completes the 90 group of YTD, LTD and LastYr; each later
            // group repeats the same three-member pattern.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue90LastYrField;
            }
            set {
                this.pastDue90LastYrField = value;
                this.RaisePropertyChanged("PastDue90LastYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PastDue60YTD_Type PastDue60YTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue60YTDField;
            }
            set {
                this.pastDue60YTDField = value;
                this.RaisePropertyChanged("PastDue60YTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PastDue60LTD_Type PastDue60LTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue60LTDField;
            }
            set {
                this.pastDue60LTDField = value;
                this.RaisePropertyChanged("PastDue60LTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PastDue60LastYr_Type PastDue60LastYr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue60LastYrField;
            }
            set {
                this.pastDue60LastYrField = value;
                this.RaisePropertyChanged("PastDue60LastYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PastDue30YTD_Type PastDue30YTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue30YTDField;
            }
            set {
                this.pastDue30YTDField = value;
                this.RaisePropertyChanged("PastDue30YTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PastDue30LTD_Type PastDue30LTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue30LTDField;
            }
            set {
                this.pastDue30LTDField = value;
                this.RaisePropertyChanged("PastDue30LTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public PastDue30LastYr_Type PastDue30LastYr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue30LastYrField;
            }
            set {
                this.pastDue30LastYrField = value;
                this.RaisePropertyChanged("PastDue30LastYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public PastDue180YTD_Type PastDue180YTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue180YTDField;
            }
            set {
                this.pastDue180YTDField = value;
                this.RaisePropertyChanged("PastDue180YTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PastDue180LTD_Type PastDue180LTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue180LTDField;
            }
            set {
                this.pastDue180LTDField = value;
                this.RaisePropertyChanged("PastDue180LTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public PastDue180LastYr_Type PastDue180LastYr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue180LastYrField;
            }
            set {
                this.pastDue180LastYrField = value;
                this.RaisePropertyChanged("PastDue180LastYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public PastDue150YTD_Type PastDue150YTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue150YTDField;
            }
            set {
                this.pastDue150YTDField = value;
                this.RaisePropertyChanged("PastDue150YTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PastDue150LTD_Type PastDue150LTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue150LTDField;
            }
            set {
                this.pastDue150LTDField = value;
                this.RaisePropertyChanged("PastDue150LTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PastDue150LastYr_Type PastDue150LastYr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue150LastYrField;
            }
            set {
                this.pastDue150LastYrField = value;
                this.RaisePropertyChanged("PastDue150LastYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PastDue120YTD_Type PastDue120YTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue120YTDField;
            }
            set {
                this.pastDue120YTDField = value;
                this.RaisePropertyChanged("PastDue120YTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PastDue120LTD_Type PastDue120LTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue120LTDField;
            }
            set {
                this.pastDue120LTDField = value;
                this.RaisePropertyChanged("PastDue120LTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public PastDue120LastYr_Type PastDue120LastYr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue120LastYrField;
            }
            set {
                this.pastDue120LastYrField = value;
                this.RaisePropertyChanged("PastDue120LastYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public PastDue10YTD_Type PastDue10YTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue10YTDField;
            }
            set {
                this.pastDue10YTDField = value;
                this.RaisePropertyChanged("PastDue10YTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public PastDue10LTD_Type PastDue10LTD {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue10LTDField;
            }
            set {
                this.pastDue10LTDField = value;
                this.RaisePropertyChanged("PastDue10LTD");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public PastDue10LastYr_Type PastDue10LastYr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDue10LastYrField;
            }
            set {
                this.pastDue10LastYrField = value;
                this.RaisePropertyChanged("PastDue10LastYr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_1_CType Ver_1 {
            // A null Ver_1 is simply not written, while the nullable counters before it are
            // written as nil.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PastDueInfo", IsNullable=false)]
        public PastDueInfo_CType[] PastDueArray {
            // Returns the stored array instance itself, so editing or replacing an item in it
            // changes this object without raising PropertyChanged.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.pastDueArrayField;
            }
            // Only assigning a new array, or null, raises the event. An empty array still writes
            // an empty wrapper element, unlike null.
            set {
                this.pastDueArrayField = value;
                this.RaisePropertyChanged("PastDueArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_2_CType Ver_2 {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public DlqConDt_Type DlqConDt {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.dlqConDtField;
            }
            set {
                this.dlqConDtField = value;
                this.RaisePropertyChanged("DlqConDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_3_CType Ver_3 {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=26)]
        public System.Xml.XmlElement[] Any {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                // Unknown child elements in this namespace that come after Ver_3 are kept here, so
                // they survive a read and write round trip instead of being dropped.
                return this.anyField;
            }
            // Only child elements in the same namespace are captured here; a child in another
            // namespace is not stored in Any.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Reports only changes to this container's own properties, not changes inside the
        /// counters, version objects or array items it holds.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied first so the null check and the call use the same delegate,
            // even if subscribers change in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90YTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull attribute of this counter element, kept as text and never interpreted here.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Rstr attribute text of this counter element, omitted on write when null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Stays 0 when no value is read, so a zero Value alone does not show whether a count was
        /// sent.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            // Stores the attribute text and raises even when the new string equals the old one.
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the stored count; text 4 reads back as 4. When the element is missing from
            // the reply, the parent's property is null and this object does not exist at all.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Text must be an xsd:int. Leading or trailing whitespace and a leading sign are
            // accepted by the parser, but 4.0 is not and makes deserialization fail.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Subscribers are notified for assignments made after they attach; values read in by the
        /// serializer were set before any handler could exist.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy guards against the handler becoming null between the check and the
            // invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // No raise and no allocation when there are no subscribers.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90LTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull text for the LTD counter; the class stores it without interpreting it.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Rstr text for the LTD counter, passed through unchanged.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Count for the LTD variant, with the same parsing limits as PastDue90YTD. Negative text
        /// such as -1 is accepted, because no range check is made.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the parsed count as stored, with no adjustment.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Any int may be assigned from code; the event fires after the field is updated.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// This event is separate from the one on LnPastDueInfo_CType; setting Value here does not
        /// notify the container.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The name string is passed through to the event args unchanged, so handlers see exactly
        /// "JHANull", "Rstr" or "Value".
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue90LastYr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull text for the last-year counter, stored as given.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Count for the last-year variant of the 90 group, held as an int read from the element
        /// text.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the stored int; text 0 and a missing Value both give 0 here, so check the
            // attributes or the parent for presence.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Text outside Int32 range, such as 2147483648, fails deserialization before this
            // setter is called.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Raised once per setter call, with the property name as the only payload; the old value
        /// is not passed along.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60YTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull text for the 60 YTD counter; null omits the attribute on write.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Count for the 60 YTD variant, at Order 3 in the parent and first of the 60 group.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the stored int unchanged.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // Parsing happens before the setter, so only valid xsd:int text ever arrives here
            // during deserialization.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// A handler attached here keeps listening for as long as this counter is reachable, even
        /// if the parent replaces it with another object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The local copy keeps the null check and the invoke on one delegate instance.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue60LTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull text for the 60 LTD counter.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Count for the 60 LTD variant, at Order 4 in the parent, between 60 YTD and 60 LastYr.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Returns the stored int; writing outputs it as plain digits with an optional minus
            // sign.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                return this.valueField;
            }
            // No range check: code may assign any int, including negatives, and it is written back
            // as given.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Notifies only about this counter's own properties.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this counter, so a handler shared with other counters can tell
                // them apart by instance.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
