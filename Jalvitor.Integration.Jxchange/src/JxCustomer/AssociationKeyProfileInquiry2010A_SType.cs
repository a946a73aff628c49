/*
 * Defines XmlSerializer-mapped classes for two parallel records, one carrying a decimal tolerance
 * and one an int tolerance. Both records write the same ordered sequence: an order value,
 * SerChgLvlAlgSym, the tolerance, a wrapped array of detail entries, Ver_1, and a catch-all for
 * extra elements. The leaf wrapper classes hold one text value plus the JHANull and Rstr
 * attributes, and each detail entry holds two string-valued wrappers. XmlSerializer builds every
 * object through its public parameterless constructor and then fills it through the property
 * setters. Each class implements INotifyPropertyChanged by having every setter store its field and
 * then raise PropertyChanged with the property's name.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppAmtInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Order=0 puts this element first; XmlSerializer writes and expects the elements of this
        /// record in the Order values 0 to 5.
        /// </summary>
        private SerChgLvlAppOrder_Type serChgLvlAppOrderField;
        
        /// <summary>
        /// Backs SerChgLvlAlgSym, the element written between the order value and the tolerance.
        /// </summary>
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymField;
        
        /// <summary>
        /// Amount-based tolerance. It is typed decimal, while the count-based record uses an int
        /// tolerance in the same position.
        /// </summary>
        private SerChgLvlTolrAmt_Type serChgLvlTolrAmtField;
        
        /// <summary>
        /// XmlArray wraps the items in a SerChgLvlAppDetArray element, and each item is named
        /// SerChgLvlAppDetInfoRec. Because the items are IsNullable=false, a null entry is left out
        /// instead of being written with xsi:nil.
        /// </summary>
        private SerChgLvlAppDetInfoRec_CType[] serChgLvlAppDetArrayField;
        
        /// <summary>
        /// Every serialized member of this class carries an Order value. XmlSerializer will not
        /// build a serializer for the type if a member is later added without one, so a new
        /// property needs an Order and must fit into the 0 to 5 sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// XmlAnyElement with Order=5 takes the trailing elements in the TPG 2008 namespace that no
        /// named property matches, so extra elements can be carried without changing this class.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlAppOrder_Type SerChgLvlAppOrder {
            // Returns the stored wrapper itself. Editing its Value or attributes changes this
            // record directly, but only the wrapper raises PropertyChanged, not this record.
            get {
                return this.serChgLvlAppOrderField;
            }
            // No comparison is made before notifying, so assigning the same reference again still
            // raises PropertyChanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // The field is stored before the event fires, so a handler that reads
                // SerChgLvlAppOrder from the sender already sees the new value.
                this.serChgLvlAppOrderField = value;
                this.RaisePropertyChanged("SerChgLvlAppOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSym {
            get {
                return this.serChgLvlAlgSymField;
            }
            // IsNullable=true means a null value is written as an empty element with
            // xsi:nil="true" rather than being left out. SerChgLvlAppOrder has no IsNullable, so a
            // null there leaves its element out.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlAlgSymField = value;
                this.RaisePropertyChanged("SerChgLvlAlgSym");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlTolrAmt_Type SerChgLvlTolrAmt {
            // Returns the wrapper object, not the number. The decimal is at
            // SerChgLvlTolrAmt.Value, and a null wrapper means no tolerance element was read or
            // will be written, apart from the nil form.
            get {
                return this.serChgLvlTolrAmtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlTolrAmtField = value;
                this.RaisePropertyChanged("SerChgLvlTolrAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppDetInfoRec", IsNullable=false)]
        public SerChgLvlAppDetInfoRec_CType[] SerChgLvlAppDetArray {
            // Returns the stored array itself. Writing into one of its slots changes this record
            // without any notification, so assign a new array when listeners must be told.
            get {
                return this.serChgLvlAppDetArrayField;
            }
            // An empty array still writes the wrapper element with no items. A null array leaves
            // the wrapper out.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlAppDetArrayField = value;
                this.RaisePropertyChanged("SerChgLvlAppDetArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            // Ver_1 must stay right after the detail array and before Any. Changing Order values
            // changes the element sequence that is expected on the wire.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            // Holds the unmatched elements collected while reading. They are written back after
            // Ver_1 under their own names, so a received extra element survives a read-then-write
            // round trip.
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Multicast delegate behind PropertyChanged. It is null until the first handler is added,
        /// and null again after the last one is removed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                // Adding the same handler twice puts it in the invocation list twice, so it then
                // runs twice for each change.
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                // Removing takes off only the last matching entry. Removing a handler that was
                // never added leaves the list unchanged.
                this.propertyChangedField -= value;
            }
        }

        /// <summary>
        /// Every setter in this class calls this after storing its field. Because the method is
        /// protected in a sealed class, only this class's own members can reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first. A handler removed on another thread between
            // the null check and the call then cannot make the invocation run on a null field.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                // Handlers run synchronously in subscription order. An exception from one stops
                // the rest and propagates out of the setter, while the new value stays stored.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leaves every property null. Serializing a record built this way writes only nil elements
        /// for SerChgLvlAlgSym and SerChgLvlTolrAmt, because SerChgLvlAppOrder, the array, Ver_1
        /// and Any are left out when null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlAppAmtInfoRec_CType() {}
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppOrder_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// JHANull and Rstr are XML attributes on the element. The element's text content is the
        /// value itself.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute. A null string leaves the attribute off the written element,
        /// and an absent attribute reads back as null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// The element text is read as an int. Text that is not a valid int fails deserialization
        /// instead of being stored.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // Setting JHANull raises PropertyChanged on this wrapper only. A parent record holding
            // this object is not notified.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // For example, element text 3 reads into Value as 3. A fresh instance reports 0, and
            // because int has no null form, the number is always written whenever this object is
            // present.
            get {
                return this.valueField;
            }
            // XmlText maps the element's inner text to this property. A class can have only one
            // XmlText member, so any further data has to be added as attributes.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Holds this wrapper's own handler list, which is separate from that of the record that
        /// contains it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        /// <summary>
        /// Subscribers here hear about changes to JHANull, Rstr and Value only, each reported under
        /// that exact property name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy protects the null check from a concurrent removal of the last
            // handler, as in the record classes.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Value starts at 0 and both attributes at null. Writing a new instance therefore gives an
        /// element whose text is 0 and which has no attributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlAppOrder_Type() {}
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlTolrAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the JHANull attribute, which is written and read the same way as on the int-valued
        /// wrappers.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute. Null leaves the attribute off, and a missing attribute reads
        /// back as null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// The element text is read as a decimal, so tolerance amounts keep exact decimal digits
        /// without binary rounding. Text that is not a valid decimal fails deserialization.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Element text 12.50 reads into Value as 12.50m. Writing uses invariant formatting, so
            // the decimal separator is always a dot whatever the thread's culture is.
            get {
                return this.valueField;
            }
            // Assigning a decimal equal to the current one still raises PropertyChanged, since no
            // comparison is made.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Handler list for this amount wrapper alone. Changes to Value here are not reported by
        /// the containing record.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        /// <summary>
        /// Accessors simply combine and remove handlers on propertyChangedField. Duplicate adds
        /// lead to duplicate calls.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Reads the handler list once, so the null check and the invocation use the same
            // delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A new instance holds Value 0m, which is written as the text 0 rather than as an empty
        /// element.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlTolrAmt_Type() {}
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppDetInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each detail entry is shared by the amount-based and count-based records, so changing it
        /// affects both.
        /// </summary>
        private SerChgLvlApp_Type serChgLvlAppField;
        
        /// <summary>
        /// Backs SerChgLvlCalcType, the second child element of a detail entry. A null here is
        /// written as nil, as with SerChgLvlApp.
        /// </summary>
        private SerChgLvlCalcType_Type serChgLvlCalcTypeField;
        
        /// <summary>
        /// Backs Ver_1 at Order 2, which follows the two string wrappers and comes before any extra
        /// elements.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Extra elements found after Ver_1 inside a single detail entry land here. This list is
        /// separate from the containing record's own Any list.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SerChgLvlApp_Type SerChgLvlApp {
            get {
                return this.serChgLvlAppField;
            }
            // IsNullable=true writes a null as xsi:nil instead of leaving the element out.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlAppField = value;
                this.RaisePropertyChanged("SerChgLvlApp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlCalcType_Type SerChgLvlCalcType {
            // Returns the stored wrapper, so its text can be edited in place without notifying
            // this entry.
            get {
                return this.serChgLvlCalcTypeField;
            }
            // Replacing the wrapper raises PropertyChanged on this entry, but the containing
            // record's array setter is not involved, so the record itself does not notify.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlCalcTypeField = value;
                this.RaisePropertyChanged("SerChgLvlCalcType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            // Ver_1 has no IsNullable, so a null leaves the element out entirely.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            // Returns the stored element array. Changes to its slots raise no event.
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Each detail entry keeps its own handlers. Listening on a record does not cover changes
        /// made inside its entries.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            // Adds the handler to this entry's multicast delegate. Adding the same handler twice
            // makes it run twice.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate once so that a concurrent removal cannot null it between the
            // check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A detail entry built with this and left unset is written with only nil SerChgLvlApp and
        /// SerChgLvlCalcType elements, because Ver_1 and Any are left out when null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlAppDetInfoRec_CType() {}
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlApp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the JHANull attribute. Null leaves the attribute off the written element.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute, which round-trips as plain text.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// This value is kept as plain string text. No enumeration or format is enforced here, so
        /// any text round-trips.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Unlike the numeric wrappers, Value here can be null, and no parse step is applied to
            // its text when reading.
            get {
                return this.valueField;
            }
            // Notifies under the name Value, which matches the numeric wrappers, so a listener
            // cannot tell wrapper types apart by the property name alone.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Handler list for this wrapper only. It starts null.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            // Handlers are combined into the multicast delegate in the order they are added, and
            // are called in that order.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // The same local-copy pattern as the other classes guards the null check.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// All three properties start null. Written out, the element therefore has no attributes
        /// and no text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlApp_Type() {}
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlCalcType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the JHANull attribute. A null value leaves the attribute off.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute. An absent attribute reads back as null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// This value is kept as plain string text, the same as SerChgLvlApp_Type. No set of
        /// allowed calculation types is checked in this class.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Returns the raw text as it was read, for example a calculation code string, with no
            // trimming or mapping applied here.
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Handler list for this calculation-type wrapper alone.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the handler list before testing it, so the call cannot hit a field cleared in
            // the meantime.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// All properties start null until they are set or read from XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlCalcType_Type() {}
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlAppCntInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This record mirrors SerChgLvlAppAmtInfoRec_CType, except that position 2 holds a count
        /// tolerance instead of an amount tolerance. Keep the two records' Order sequences aligned.
        /// </summary>
        private SerChgLvlAppOrder_Type serChgLvlAppOrderField;
        
        /// <summary>
        /// Backs SerChgLvlAlgSym at Order 1, which matches the position and nil handling in the
        /// amount-based record.
        /// </summary>
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymField;
        
        /// <summary>
        /// Count-based tolerance holds an int value, while the amount record uses a decimal.
        /// </summary>
        private SerChgLvlTolrCnt_Type serChgLvlTolrCntField;
        
        /// <summary>
        /// Holds the same detail entry type as the amount record, wrapped in SerChgLvlAppDetArray
        /// with items named SerChgLvlAppDetInfoRec. A null array leaves the wrapper out, while an
        /// empty array writes an empty wrapper.
        /// </summary>
        private SerChgLvlAppDetInfoRec_CType[] serChgLvlAppDetArrayField;
        
        /// <summary>
        /// Backs Ver_1 at Order 4. It is left out of the output when null because no IsNullable is
        /// set.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Collects unmatched trailing elements of this record and writes them back after Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlAppOrder_Type SerChgLvlAppOrder {
            // Returns the stored order wrapper. Edits to it notify only the wrapper.
            get {
                return this.serChgLvlAppOrderField;
            }
            // Stores the value and then notifies, even when the same reference is assigned again.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlAppOrderField = value;
                this.RaisePropertyChanged("SerChgLvlAppOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSym {
            get {
                return this.serChgLvlAlgSymField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlAlgSymField = value;
                this.RaisePropertyChanged("SerChgLvlAlgSym");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlTolrCnt_Type SerChgLvlTolrCnt {
            // Returns the count wrapper. The int itself is at SerChgLvlTolrCnt.Value, and the
            // wrapper is null when neither a value nor a nil element was read.
            get {
                return this.serChgLvlTolrCntField;
            }
            // Replacing the tolerance wrapper raises PropertyChanged with the name
            // SerChgLvlTolrCnt. The amount record uses the name SerChgLvlTolrAmt in the same
            // position.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlTolrCntField = value;
                this.RaisePropertyChanged("SerChgLvlTolrCnt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppDetInfoRec", IsNullable=false)]
        public SerChgLvlAppDetInfoRec_CType[] SerChgLvlAppDetArray {
            // Returns the stored array itself. Slot edits are not reported.
            get {
                return this.serChgLvlAppDetArrayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.serChgLvlAppDetArrayField = value;
                this.RaisePropertyChanged("SerChgLvlAppDetArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            // Returns the collected extra elements, or whatever array was last assigned.
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Multicast delegate for this record's PropertyChanged. It is null until the first
        /// subscription.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            // Each add appends the handler to the list, so duplicates are called more than once.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Reads the delegate once so that a concurrent unsubscribe cannot make the invocation
            // fail on null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Like the amount record, an unset instance writes only nil elements for SerChgLvlAlgSym
        /// and SerChgLvlTolrCnt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlAppCntInfoRec_CType() {}
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlTolrCnt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs the JHANull attribute. Null leaves the attribute off the output.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Backs the Rstr attribute. A missing attribute reads back as null.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// The element text is read as an int, which allows values up to 2147483647. Larger text,
        /// or text with a fraction such as "1.5", fails deserialization.
        /// </summary>
        private int valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // Element text 7 reads into Value as 7, and a signed text such as -1 also parses
            // because int accepts negatives.
            get {
                return this.valueField;
            }
            // Raises PropertyChanged on every assignment, including one that assigns the current
            // number again.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Handler list for this count wrapper only. The containing record is not told about Value
        /// changes.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

#pragma warning disable 8612
#pragma warning disable 8618
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
#pragma warning restore 8618
#pragma warning restore 8612

            // Adds the handler to propertyChangedField. Adding it twice means it is called twice.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedField += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedField -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Takes a local copy of the handler list so that the null check and the call see the
            // same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerChgLvlTolrCnt_Type() {}
    }
}
