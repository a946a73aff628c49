/*
 * Defines XML-serializable data holders for one XML namespace: a loan tier rate record and a set
 * of single-value wrappers whose typed Value is a decimal, int, string or date. Each wrapper maps
 * to one XML element. Its Value becomes the element's text, and the optional strings JHANull and
 * Rstr become attributes on that element. LnTierRateInfoRec_CType puts four of these wrappers and
 * two other children in a fixed element order and keeps unmatched elements in Any. Every type
 * implements INotifyPropertyChanged through its own RaisePropertyChanged, but only some setters
 * call it, so listeners hear about selected properties only.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <summary>
    /// Decimal wrapper. With JHANull and Rstr left null and Value set to 1.25, it serializes as an
    /// element whose text is 1.25 and which has no attributes, because XmlSerializer writes no
    /// attribute for a null string.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateSpread_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for the JHANull attribute. It stays null until assigned, and while null no
        /// attribute is written.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backing field for the Rstr attribute; it follows the same null-means-absent rule as
        /// JHANull.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Backing field for the element text. As a non-nullable decimal it defaults to 0, so an
        /// instance whose Value was never set still writes 0 as its text.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Has no subscribers by default. RaisePropertyChanged fires it synchronously, on the
        /// thread that runs a notifying setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Attribute mapping. The setter stores the value without raising PropertyChanged, so bound
        /// listeners are not told when JHANull changes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Also an attribute, and also silent on assignment. Only Value notifies in this type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText maps this property to the element's character content rather than to a child
        /// element, so the type can carry just this one text member.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Fires on every assignment with no equality check, so setting 1.25 twice in a row
                // notifies twice.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Copies the event delegate into a local before the null test. A handler removed on
        /// another thread between the test and the call then cannot cause a NullReferenceException.
        /// With no subscribers it does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same element shape as RateSpread_Type, but Value is an int. The setter accepts any int, so
    /// nothing here limits the number to a day range, and 0 is written when Value is never
    /// assigned.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateRevDayOfMonth_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// XmlSerializer writes an int in invariant XML number form, so 15 is written as the text
        /// 15 whatever the current culture.
        /// </summary>
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notifies on each set, including a set to the value already held.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Same local-copy pattern as the other wrappers; here only the Value setter calls it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Record element whose children are written in Order 0 to 6: LnTierRateText, LnTierRateIdxNum,
    /// LnTierRate, LnTierRateBal, AccrMeth, Ver_1, then the elements held in Any. Once one member
    /// carries Order, XmlSerializer requires Order on every element member, so any new member needs
    /// an Order value too.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Child fields start null. Under IsNullable=true, a null child is written as an empty
        /// element marked xsi:nil="true" rather than left out.
        /// </summary>
        private LnTierRateText_Type lnTierRateTextField;
        
        private LnTierRateIdxNum_Type lnTierRateIdxNumField;
        
        private LnTierRate_Type lnTierRateField;
        
        private LnTierRateBal_Type lnTierRateBalField;
        
        private AccrMeth_Type accrMethField;
        
        /// <summary>
        /// Ver_1 has no IsNullable flag, so when this field is null its element is omitted entirely
        /// instead of written as nil.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Holds XmlElement nodes for elements in the record's namespace that match no other
        /// member, so they survive a read-then-write round trip. Null means none were captured.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The setter stores without notifying. Of this record's properties, only LnTierRate and
        /// LnTierRateBal raise PropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnTierRateText_Type LnTierRateText {
            get {
                return this.lnTierRateTextField;
            }
            set {
                this.lnTierRateTextField = value;
            }
        }
        
        /// <summary>
        /// Order=1 writes the index number element right after the text element. Assignment is
        /// silent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LnTierRateIdxNum_Type LnTierRateIdxNum {
            get {
                return this.lnTierRateIdxNumField;
            }
            set {
                this.lnTierRateIdxNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public LnTierRate_Type LnTierRate {
            get {
                return this.lnTierRateField;
            }
            set {
                this.lnTierRateField = value;
                // Notifies under the property name when the whole LnTierRate_Type reference is
                // replaced. Changing Value on the existing child raises only that child's own
                // event, not this one.
                this.RaisePropertyChanged("LnTierRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LnTierRateBal_Type LnTierRateBal {
            get {
                return this.lnTierRateBalField;
            }
            set {
                this.lnTierRateBalField = value;
                // Same rule as LnTierRate: replacing the reference notifies here, while changing
                // the child's Value does not.
                this.RaisePropertyChanged("LnTierRateBal");
            }
        }
        
        /// <summary>
        /// Order=4 writes this element after LnTierRateBal; assignment raises no notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public AccrMeth_Type AccrMeth {
            get {
                return this.accrMethField;
            }
            set {
                this.accrMethField = value;
            }
        }
        
        /// <summary>
        /// Order=5 places Ver_1 after AccrMeth and before any elements taken from Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// XmlAnyElement is restricted to the declared namespace, so unknown elements from other
        /// namespaces are not collected here. Order=6 makes the captured elements come last on
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        /// <summary>
        /// Called only by the LnTierRate and LnTierRateBal setters; assigning the other five
        /// properties leaves subscribers unaware.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper whose Value is element text. The serializer escapes markup characters such as
    /// &lt; and &amp;, and a null Value writes an element with no text.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateText_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Unlike the numeric wrappers' fields, this defaults to null rather than 0.
        /// </summary>
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised even when a string equal to the current one is assigned, because no
                // comparison is made first.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int wrapper; it is the type of LnTierRateInfoRec_CType.LnTierRateIdxNum. Value defaults to 0
    /// and has no range check.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateIdxNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Only this setter notifies; JHANull and Rstr on this wrapper change silently.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper; it is the type of LnTierRateInfoRec_CType.LnTierRate. Decimal keeps the
    /// digits as written, so the text 4.250 reads back as 4.250 instead of a rounded binary value.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Notifies listeners of this wrapper only; the parent record's PropertyChanged
                // stays silent for this change.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Fires handlers one after another in subscription order, through the multicast delegate,
        /// before the setter returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper; it is the type of LnTierRateInfoRec_CType.LnTierRateBal. Zero and negative
    /// Values are stored as given, since the setter applies no check.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Because this runs after the field is written, a handler that reads Value sees
                // the new number.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Date wrapper. DataType="date" makes XmlSerializer write only the calendar date, so a Value
    /// holding 2:30 PM loses the time on output and reads back at midnight.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvFixRateExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, so an unset Value is written as the minimum date rather
        /// than left out.
        /// </summary>
        private System.DateTime valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notifies with the full DateTime assigned, including any time part that
                // serialization will drop.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int wrapper with the same attribute pair and the same notify-only-on-Value rule as the other
    /// int wrappers.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenAnnPctIdxNum_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0; an element whose text was never set therefore writes 0.
        /// </summary>
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper of the same shape as LnTierRate_Type. Value is stored with no range or scale
    /// check, so 12.3456 stays 12.3456.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenAnnPctRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notifies after storing; JHANull and Rstr assignments on this wrapper do not
                // reach this line.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int count wrapper; negative numbers are stored and written unchanged.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenNotDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Each assignment notifies once, even when the number is unchanged.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int wrapper identical in shape to PenNotDays_Type. The two types differ only in name, so
    /// XmlSerializer maps them as separate types.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenEffDays_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Int wrapper. Value carries no unit of its own; the serializer writes only the number.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenRevTerm_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Fires for every set, with Value already updated when handlers run.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper. Its text is stored as given, and no list of allowed values is enforced here.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenRevTermUnits_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Notifies on every assignment, including assignment of null.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper with the same attribute pair, default of 0 and notification rule as
    /// LnTierRate_Type.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnCapRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Only Value raises an event on this wrapper; the two attribute setters stay
                // silent.
                this.RaisePropertyChanged("Value");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String code wrapper that accepts any string, including empty. On output, an empty or null
    /// Value gives an element with no text.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtRateChgNotCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Raised after the new code is stored, so handlers reading Value see the updated
                // string.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Same delegate-copy guard as every other type here; with no subscribers the call does
        /// nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
