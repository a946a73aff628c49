/*
 * Maps a set of XML elements in the TPG/2008 namespace to sealed classes for XmlSerializer. Most
 * classes hold one text value (a string, int or decimal) with optional JHANull and Rstr
 * attributes. One composite, RmkInfo_CType, nests a Rmk_Type, a Ver_1_CType and any extra
 * elements. Every class repeats the same change-notification plumbing: each setter stores its
 * field and then calls RaisePropertyChanged with the property name, which takes a snapshot of the
 * private handler delegate and invokes it when a subscriber is attached. No state is shared
 * between classes or instances. XmlSerializer reads by calling the public parameterless
 * constructor and then the setters, and writes by calling the getters, so the attributes on the
 * classes and properties decide the shape of the XML.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// Each instance stands for one element whose local name comes from the member or root that
    /// holds it. XmlType here sets only the namespace, so the type name stays the class name.
    /// Serializable concerns runtime serialization and does not change how XmlSerializer shapes the
    /// XML. Most types below repeat this exact layout, so a change to the pattern here usually has
    /// to be copied into each of them by hand.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftType_Type : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Null until assigned. XmlSerializer leaves out an attribute whose string value is null,
        /// so an unset JHANull adds nothing to the element. An empty string is still written, as
        /// JHANull="".
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Held as raw text with no parsing or checks. Like JHANull, it is left out of the output
        /// while null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Backing text for Value. It stays null until it is set, and whatever is assigned,
        /// including leading or trailing spaces, is stored exactly as given.
        /// </summary>
        private string valueField;

        /// <summary>
        /// Backing delegate for the PropertyChanged event, private to this instance. It is null
        /// while no handler is attached, and RaisePropertyChanged relies on that null to skip
        /// raising.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Written as an attribute of the element, not a child element. The property name becomes
        /// the attribute name on the wire, so renaming it changes the message unless AttributeName
        /// is set.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
            // Returns the stored field with no default substituted, so an attribute that was
            // absent when read comes back as null rather than an empty string.
            get {
                return this.jHANullField;
            }
            // NoInlining keeps each accessor as its own call frame, so it shows up separately in
            // stack traces and profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // The field is assigned before the event fires, so a handler that reads JHANull
                // inside its callback sees the new value. No old-versus-new comparison is made, so
                // assigning the value already held still raises PropertyChanged.
                this.jHANullField = value;
                // The literal must match the property name exactly. Listeners that look the
                // property up by name, such as data binding, would not react to a misspelled name,
                // and renaming the property means editing this string as well.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// Also an attribute; renaming this property renames the attribute on the wire in the same
        /// way as JHANull.
        /// </summary>
        [XmlAttribute]
        public string Rstr {
            get {
                // Null when the attribute was missing on read or was never set.
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Same store-then-notify order as the JHANull setter, so handlers see the new
                // Rstr.
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText maps Value to the element's own text. An element of this type therefore carries
        /// attributes and text but no child elements, and XmlSerializer allows only one XmlText
        /// member per type.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                // Returns the text exactly as stored; nothing in this class trims or normalises
                // it.
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Assigning null clears the text, and the element is then written without any text
                // content.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Explicit add and remove accessors put subscriptions into the private propertyChanged
        /// field, which RaisePropertyChanged reads directly. Subscribers can only attach after
        /// construction, so an instance that XmlSerializer has just filled starts with no handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                // Combining builds a new delegate and stores it back. Adding the same handler
                // twice makes it run twice per change. Adding null leaves the list as it was.
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                // Removes the last matching occurrence of the handler. Removing one that was never
                // added changes nothing. Removing the only remaining handler sets the field back
                // to null, which turns raising off again.
                this.propertyChanged -= value;
            }
        }

        /// <summary>
        /// The class is sealed, so protected here reaches no further than this class itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the field into a local first makes the null check and the call use the same
            // delegate, even if another thread removes the last handler between them. A delegate
            // cannot change once it has been read.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            // With no subscribers, no event args are allocated and the method returns at once.
            if ((propertyChanged != null)) {
                // Handlers run synchronously, in the order they were added, on the thread that
                // called the setter. If one throws, the exception leaves the setter after the
                // field has already changed, and later handlers in the list do not run.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// XmlSerializer calls this public parameterless constructor to create an instance while
        /// reading, before it assigns attributes and text through the setters. Declaring it
        /// explicitly keeps it in place if another constructor is ever added, because C# drops the
        /// implicit one in that case. It assigns nothing, so every field starts at its default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EftType_Type() {}
    }
    
    /// <summary>
    /// Same shape and rules as EftType_Type: two optional string attributes and free text, with no
    /// checks on any of them.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrcCode_Type : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Null until set, and left out of the element while null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Per-instance handler list, null when there are no subscribers. Nothing is shared with
        /// other instances of this type or of any other type.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                // Raised even when the new value equals the old one, since the setter never
                // compares them.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                // Notifies with "Rstr" after the store, so a handler reads the updated attribute.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                // A handler that changes Value again from inside its callback re-enters this
                // setter and raises a nested notification.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Local snapshot of the handler list, taken for the same reason as in EftType_Type.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Used by XmlSerializer to create instances on read. It leaves all three string fields
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SrcCode_Type() {}
    }
    
    /// <summary>
    /// Unlike the string-valued types, XmlSerializer converts this element's text to and from
    /// Int32, so a read fails on text that is not a whole number in range instead of storing it
    /// unchanged.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BatchNum_Type : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Null until set and left out of the output while null. The int Value has no such absent
        /// state.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int field starts at 0, so an instance that never received a value holds 0 rather than
        /// an empty marker.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Store then notify, as in every setter in this file.
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// The text must parse as a whole Int32 from -2147483648 to 2147483647, so "12.5" or
        /// "3000000000" fails the read. Leading zeros are not kept: "007" reads as 7 and is written
        /// back as "7".
        /// </summary>
        [XmlText()]
        public int Value {
            // Returns 0 both for an instance never given a value and for one that read "0". The
            // two cannot be told apart through this property.
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Any Int32 is accepted, negative values included, and no range check happens
                // here. Because an int always has a value, it is always written as text, so an
                // unset instance serializes as "0".
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot-then-invoke pattern. Handlers receive "Value" as the name whenever the
            // number changes.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leaves the value at 0 and both attributes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BatchNum_Type() {}
    }
    
    /// <summary>
    /// Same attribute layout as EftType_Type. The text stays a string rather than being converted
    /// to a number.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkNum_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored as given and never checked for digits, so letters or spaces pass through to the
        /// output unchanged.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                // Notifies after storing, as in the other setters.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Held as text, so leading zeros survive: "000123" stays "000123", unlike the int-valued
        /// types in this file.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Snapshot of the handler list, so an unsubscribe on another thread cannot turn the
            // list null between check and call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Parameterless constructor for XmlSerializer. Value starts null, not as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChkNum_Type() {}
    }
    
    /// <summary>
    /// Two optional attributes and a string text value, laid out exactly like EftType_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DrCr_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set. Case and surrounding spaces are kept as given, so "d" and "D " are
        /// stored as two different values.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                // Raised on every assignment, whether or not the text differs.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// A plain string rather than an enum, so this type accepts any text. No set of allowed
        /// values is enforced here.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Takes the same handler snapshot as the other types before invoking.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts with every field null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DrCr_Type() {}
    }
    
    /// <summary>
    /// Composite remark block holding one Rmk value, a Ver_1 element, and any further elements from
    /// the same namespace. It has no JHANull or Rstr attributes of its own.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RmkInfo_CType : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Holds a reference to whichever Rmk_Type instance was assigned. A change made inside that
        /// instance, such as setting its Value, raises PropertyChanged on the Rmk_Type object only,
        /// not on this container.
        /// </summary>
        private Rmk_Type rmkField;
        
        /// <summary>
        /// Reference to the Ver_1_CType assigned through Ver_1. While it is null, no Ver_1 element
        /// is written.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Array of raw XmlElement nodes. Replacing the whole array through Any raises
        /// PropertyChanged, but changing an item inside the existing array does not.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// This container's own handler list, separate from the lists of the nested Rmk_Type and
        /// Ver_1_CType objects. A listener here hears only about its three properties being
        /// replaced.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Order fixes the element sequence as Rmk, then Ver_1, then any extra elements. Once one
        /// member of a type has Order, XmlSerializer requires it on every element member, so a new
        /// member here needs its own Order value. IsNullable=true means a null Rmk is written as an
        /// Rmk element marked xsi:nil="true" rather than left out.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public Rmk_Type Rmk {
            get {
                // Returns the stored reference, so the caller then shares that object with this
                // container.
                return this.rmkField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Replacing Rmk with a new object raises "Rmk" here. Handlers attached to the old
                // Rmk_Type stay attached to that old object.
                this.rmkField = value;
                this.RaisePropertyChanged("Rmk");
            }
        }
        
        /// <summary>
        /// This member has no IsNullable, so a null Ver_1 is left out of the output entirely,
        /// unlike Rmk.
        /// </summary>
        [XmlElement(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                // Returns the stored reference, or null when no Ver_1 was read or set.
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Only the reference is stored, so an object passed in here can still be changed
                // by the caller afterwards.
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Collects raw elements in the TPG/2008 namespace that match no named member. They are
        /// kept as XmlElement nodes in document order. Elements from any other namespace are not
        /// gathered here. With Order=2 they are expected after Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                // Returns the array itself, not a copy, so writing into it changes what this
                // object will serialize without any notification.
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Stores the caller's array reference. Later edits that the caller makes to that
                // array show up here as well.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot pattern as the value types, so the container and its parts can be
            // observed in the same way.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// All three members start null, so a new instance writes a nil Rmk element and nothing
        /// more.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RmkInfo_CType() {}
    }
    
    /// <summary>
    /// Element type of RmkInfo_CType.Rmk, with the same attribute and text layout as EftType_Type.
    /// When the container writes a null Rmk, no instance of this type is involved; the nil marker
    /// takes its place.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Rmk_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The remark text, held exactly as assigned and never checked for length or content.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                // Notifies after storing, like every other setter here.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                // Handlers receive this Rmk_Type as sender, not the RmkInfo_CType that holds it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts with every field null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Rmk_Type() {}
    }
    
    /// <summary>
    /// Same layout as EftType_Type. The text is free-form and unchecked.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RefDescCode_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set. Any text is accepted, with no fixed list of codes enforced here.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                // Snapshot-then-invoke, as in every RaisePropertyChanged in this file.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RefDescCode_Type() {}
    }
    
    /// <summary>
    /// Another string-valued element with the same two optional attributes as EftType_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLInterfaceCode_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Stored exactly as given. Leading zeros and letters both survive a round trip.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leaves all fields null for XmlSerializer to fill through the setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GLInterfaceCode_Type() {}
    }
    
    /// <summary>
    /// Int-valued like BatchNum_Type, so its text goes through Int32 conversion on every read and
    /// write.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RunNum_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0 and is written as "0" if never set.
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Same Int32 text rules as BatchNum_Type.Value. Leading zeros are dropped on a round trip.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                // Raised even when the same number is assigned again.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RunNum_Type() {}
    }
    
    /// <summary>
    /// Another Int32-valued element, with the same conversion rules as BatchNum_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RtNum_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0. The text loses its width on a round trip, so any fixed-width form has to be
        /// rebuilt by the caller: for example, 42 formatted with ToString("D4") gives "0042".
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Same Int32 text rules as BatchNum_Type.Value. Leading zeros in the text are dropped, so
        /// the value is written back with only its significant digits.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run on the thread that called the setter, before the setter returns.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RtNum_Type() {}
    }
    
    /// <summary>
    /// Int32-valued element with the same attribute pair as BatchNum_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FltDays_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0, so an unset instance writes "0".
        /// </summary>
        private int valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Same Int32 text rules as BatchNum_Type.Value. Nothing in this type limits the sign, so
        /// "-2" parses as well as "2".
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FltDays_Type() {}
    }
    
    /// <summary>
    /// String-valued element laid out like EftType_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ImgNum_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until set. No length or format is checked.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Held as text, so leading zeros and any non-digit characters pass through unchanged.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leaves Value and both attributes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ImgNum_Type() {}
    }
    
    /// <summary>
    /// Unlike most value types in this file, this one declares neither JHANull nor Rstr. Such
    /// attributes on the element bind to no member, and XmlSerializer reports them only through its
    /// unknown-attribute event.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoPostOnly_Type : INotifyPropertyChanged
    {
        
        /// <summary>
        /// The only state besides the handler list. It is null until set.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// The text is stored exactly as given. Nothing here restricts it to particular values.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                // Raised after the store, even when the text is unchanged.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts with Value null and no handlers attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MemoPostOnly_Type() {}
    }
    
    /// <summary>
    /// Decimal-valued element. Its text goes through invariant-culture decimal conversion rather
    /// than being kept as a string.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ColBalAmt_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// A decimal field starts at 0m, so an instance that never received a value holds 0.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Per-instance handler list, null until the first subscription.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlSerializer reads and writes decimal text with invariant culture. "1234.56" parses,
        /// but "1,234.56" and "1.23E3" do not. A decimal keeps the scale of its text, so "10.50" is
        /// held as 10.50 and written back with both decimals. Sums stay exact in base 10, so 0.10 +
        /// 0.20 is exactly 0.30.
        /// </summary>
        [XmlText()]
        public decimal Value {
            // Returns 0 both when unset and when "0" was read, so the two cannot be told apart
            // here.
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                // Decimal equality ignores scale, so 10.5m == 10.50m is true even though the two
                // values write different text. The setter raises in either case, since it never
                // compares.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                // Handlers get "Value" for every assignment of the amount.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ColBalAmt_Type() {}
    }
    
    /// <summary>
    /// Decimal-valued element with the same attribute pair and conversion rules as ColBalAmt_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvlBalAmt_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Starts at 0m with scale 0, so an unset instance writes "0", not "0.00".
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Same text rules as ColBalAmt_Type.Value: invariant culture, no group separators, and the
        /// scale of the text is kept.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                // No rounding or scale adjustment happens on assignment, so 1.005m is stored and
                // written with all three decimals.
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AvlBalAmt_Type() {}
    }
    
    /// <summary>
    /// Third decimal-valued element, identical in layout to ColBalAmt_Type.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LdgrBalAmt_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Starts at 0m. Negative amounts are accepted and written with a leading minus sign.
        /// </summary>
        private decimal valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Same text rules as ColBalAmt_Type.Value: invariant culture, no group separators, and the
        /// scale of the text is kept.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leaves the amount at 0 and both attributes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LdgrBalAmt_Type() {}
    }
    
    /// <summary>
    /// Declares JHANull but no Rstr, so an Rstr attribute on this element binds to no member.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkDlvryMthd_Type : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Null until set, and left out of the element while null.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// The text is stored exactly as given. Nothing here limits it to a fixed set of values.
        /// </summary>
        private string valueField;

        private PropertyChangedEventHandler propertyChanged;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <summary>
        /// The only text member of this type. It is written between the element's tags, with
        /// JHANull as its only attribute.
        /// </summary>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {
                this.propertyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts with JHANull and Value null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChkDlvryMthd_Type() {}
    }
}
