/*
 * Declares small XML-serializable wrapper classes, each holding one value, of type int, decimal or
 * string, that XmlSerializer writes as element text. Both string members become attributes on that
 * same element. Unlike LnClsInfoTxt_Type, every property setter here stores the value and then
 * raises PropertyChanged, so a bound view or listener learns of each change as soon as it happens.
 * Instances share no state and need no call order: a caller creates one, sets what it needs, and
 * either subscribes to changes or hands it to a serializer. On reading, the serializer builds each
 * object and fills it through these same setters.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtsToFrftOnChgoff_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Every type in this file has the same shape: two string markers written as XML
        /// attributes, plus one value written as the element's text. Only the value's CLR type
        /// differs from type to type.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// XmlSerializer writes no attribute when this string is null, so an instance that never
        /// sets Rstr emits an element without it; an empty string is written as an attribute with
        /// an empty value.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// The value is an int, so only whole numbers within the Int32 range fit. The rebate, rate,
        /// amount, earnings and discount types use decimal instead.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            // The getter hands back the stored field as it is, so a marker that was never set
            // reads as null, not as an empty string.
            get {
                return this.jHANullField;
            }
            set {
                // The field is assigned before the event is raised, so any handler that reads
                // JHANull back inside its callback already sees the new value.
                this.jHANullField = value;
                // The name passed here must match the property name exactly, because listeners
                // compare it against "JHANull". Renaming the property without changing this
                // literal leaves bindings waiting for a name that is never raised. There is no
                // equality check, so setting the same value twice raises the event twice.
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                // As with JHANull, the event follows the store and carries the literal "Rstr",
                // which must be kept in step with the property name.
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            // Being an int, the value reads 0 until it is set; a caller can't tell an explicit
            // zero from one that was never assigned.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // When XmlSerializer reads an element it creates the object and calls this setter
                // before anyone can subscribe, so the handler is null at that point and nothing is
                // raised during deserialization.
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// A field-like event: += and -= change the invocation list, and each subscription keeps a
        /// reference to its handler's target, so a listener stays reachable for as long as this
        /// object does unless it unsubscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// In a sealed class a protected member can only be reached from inside the class itself.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the event into a local pins one invocation list; if another thread
            // unsubscribes between the null test and the call, the handlers in this snapshot are
            // still invoked once more.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the list is null, so no event args are allocated and the setter
            // does only the store.
            if ((propertyChanged != null)) {
                // Passing this as sender lets a single handler attached to many instances tell
                // which one changed. Handlers run synchronously on the setter's thread; if one
                // throws, the exception escapes the setter after the field has already been
                // updated.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtsToFrft_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This class repeats the previous one member for member, with its own separate fields and
        /// event list; nothing is shared between the two.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The text is parsed as an int on reading, so a value such as 12.5, or one above
        /// 2147483647, makes deserialization fail instead of being rounded or clamped.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Each of the three setters raises the event under its own name, so a listener
                // that needs only Value changes has to filter on the name itself.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PctRebateToChgoff_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// This attribute marker works the same way as in the int types: a null value means the
        /// attribute is left out of the written element.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// decimal keeps base-10 fractions exact, so a percentage such as 2.75 is held as 2.75 with
        /// no binary rounding. The same holds for every other decimal-valued type in this file.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The notification fires even if the new decimal equals the old one, for example
                // setting 2.75 over 2.75.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntRebate_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// A decimal can't be null and this class has no switch to leave it out, so an
        /// IntRebate_Type that never had Value set is still written with 0 as its text.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                // The new decimal is stored exactly as given; this setter applies no rounding to
                // two places and no range check, so 0.125 stays 0.125.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateOnPayoff_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        /// <summary>
        /// All the string-valued types keep the same attribute pair as the numeric ones; only the
        /// text member's type differs.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Unlike the numeric types, this value is a string, so any text is accepted here,
        /// including an empty string, with no parsing or range check. The other forfeiture types
        /// share this.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                // Setting null is accepted and still notifies listeners; the element is then
                // written with no text at all, which a reader gets back as an empty string, not as
                // null.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateIfChgoff_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// The fields start as null, so a new instance has no text and no attributes until a caller
        /// sets them.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Text read back from XML arrives here unparsed, so surrounding whitespace or
                // letters pass through into Value unchanged.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftRebateAfterChgoff_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Held as a string, this value is written out verbatim; nothing checks it against the
        /// numeric or code formats used elsewhere in the file.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The literal "Value" is the same in every class, so a handler shared across
                // several of these types has to check the sender's type to know which value
                // changed.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FrftDiscAtPayoff_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Like the other forfeiture text fields, this one starts as null and stays null until set,
        /// so the element carries no text.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // The event is raised after the store, so the new text is already visible when a
                // listener responds.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrUpfrntEarned_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// These attributes are independent of the decimal value; setting one has no effect on
        /// Value or the other marker.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// This is a decimal like the other dealer amounts, so the cents in a value such as 125.40
        /// are kept exactly.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Assigning a decimal keeps its scale, so 125.4 and 125.40 stay distinct decimals
                // here even though they compare as equal.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrResrvAmt_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// On reading, the element's text is parsed as a decimal; a value beyond decimal's range of
        /// about 7.9 times ten to the 28th, or text that isn't a number, makes deserialization
        /// fail.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Negative amounts are stored and announced like any other value; nothing here
                // restricts the sign.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrRebate_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// This starts at 0m, so an unset rebate reads as zero and is written as zero, just as for
        /// the other decimal types.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrRate_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// The rate is a plain decimal; this class fixes neither a unit nor a range, so whatever
        /// number is assigned is written out.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // Listeners get the property name only, not the old value, so one that needs the
                // previous rate must have kept it itself.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrName_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        /// <summary>
        /// Rstr here behaves as it does in every other class in the file: an attribute that is
        /// written only when not null.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// The name is carried as free text; this class imposes no length or character limit.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                // No trimming or length check is done before storing, so a name with trailing
                // spaces is written with those spaces kept.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrLocId_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        /// <summary>
        /// Both markers live beside the identifier as attributes and don't change how the
        /// identifier's text is written.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// The location identifier is held as a string, so leading zeros or letters stay exactly as
        /// supplied instead of being lost to a numeric conversion.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                // Because the identifier is stored as text, a value such as 007 keeps its leading
                // zeros both in memory and when written.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrId_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        /// <summary>
        /// This attribute field starts as null, so it is not written until a caller assigns it.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// The dealer identifier is a string for the same reason as the location identifier: its
        /// text stays exactly as supplied.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                // The identifier is stored as given and announced at once; duplicates across
                // instances are not detected here.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrEarnings_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Like the other decimal amounts, this value is never null and reads 0m until set.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // A handler reading Value in its callback sees the decimal just stored, since the
                // assignment comes first.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlrDisc_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Stored as a decimal, the discount is parsed strictly when read back; text with a
        /// thousands separator such as 1,200.00 makes deserialization fail.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <remarks/>
        [XmlText]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                // As in every class here, this setter raises the event on each assignment,
                // including one that repeats the current value.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Sender and property name are the only details given; the handlers read anything
                // else they need from the sender.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
