/*
 * Maps one XML record type and its value wrappers onto mutable objects that XmlSerializer reads
 * and writes, all in the namespace named on each XmlType attribute. DepBalDtInfo_CType is the
 * container. Each of its properties holds one child element, and the Order values fix the sequence
 * in which those children are written and expected on read. Most children are small wrapper
 * classes that carry one typed text value (decimal, int or date) plus two string attributes,
 * JHANull and Rstr. Every class here implements INotifyPropertyChanged the same way: a setter
 * stores the new value first and then raises PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepBalDtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Backing fields match the public properties one to one and are declared in the same order
        /// as those properties' Order values. XmlSerializer goes through the public properties, not
        /// these fields, so renaming a field does not change the XML.
        /// </summary>
        private HldAmt_Type hldAmtField;

        private FltAmt_Type fltAmtField;

        private RegCCAmt_Type regCCAmtField;

        private ODProtAmt_Type oDProtAmtField;

        private AvlSweepAmt_Type avlSweepAmtField;

        private NetMemoPostAmt_Type netMemoPostAmtField;

        private LastMainDt_Type lastMainDtField;

        private LastDepDt_Type lastDepDtField;

        private LastDepAmt_Type lastDepAmtField;

        private CashInExmp_Type cashInExmpField;

        private CashOutExmp_Type cashOutExmpField;

        private ChgdOffDt_Type chgdOffDtField;

        private ChgdOffAmt_Type chgdOffAmtField;

        /// <summary>
        /// Holds the Ver_1 child. This field and the other Ver_ fields sit between the value fields
        /// at the points where their elements fall in the Order sequence: 13, 15 and 19.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private MinBal_Type minBalField;

        private Ver_2_CType ver_2Field;

        private LastTrnActDt_Type lastTrnActDtField;

        private CurQtrMinBal_Type curQtrMinBalField;

        private CurQtrMaxBal_Type curQtrMaxBalField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// Receives elements in the type's own namespace that match none of the named properties.
        /// Content not modelled here therefore survives a read followed by a write, although it is
        /// written back after all the named children.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldAmt_Type HldAmt {
            // Returns the stored reference as is. Null means the element was absent or marked nil
            // on read. Because this member is IsNullable, a null is written back as an element
            // carrying xsi:nil="true" rather than being left out.
            get {
                return this.hldAmtField;
            }
            set {
                // The field is assigned before the notification goes out, so a PropertyChanged
                // handler that reads HldAmt sees the new reference. The event fires on every
                // assignment, including reassigning the same object or null.
                this.hldAmtField = value;
                this.RaisePropertyChanged("HldAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FltAmt_Type FltAmt {
            get {
                return this.fltAmtField;
            }
            set {
                // XmlSerializer fills this property through the setter while reading, which also
                // raises PropertyChanged. On a freshly created instance nothing is subscribed yet,
                // so that costs only the null check in RaisePropertyChanged.
                this.fltAmtField = value;
                this.RaisePropertyChanged("FltAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RegCCAmt_Type RegCCAmt {
            get {
                return this.regCCAmtField;
            }
            set {
                // Assigning replaces the whole wrapper object. Changing Value inside an existing
                // RegCCAmt_Type raises that wrapper's own PropertyChanged, not this container's.
                // Listeners on the container therefore miss nested edits unless they also
                // subscribe to the wrapper.
                this.regCCAmtField = value;
                this.RaisePropertyChanged("RegCCAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public ODProtAmt_Type ODProtAmt {
            get {
                return this.oDProtAmtField;
            }
            set {
                this.oDProtAmtField = value;
                this.RaisePropertyChanged("ODProtAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public AvlSweepAmt_Type AvlSweepAmt {
            get {
                return this.avlSweepAmtField;
            }
            set {
                this.avlSweepAmtField = value;
                this.RaisePropertyChanged("AvlSweepAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public NetMemoPostAmt_Type NetMemoPostAmt {
            // Changing a property's Order value moves the position of its element in the written
            // XML. The values must stay unique and keep the sequence the other side expects.
            get {
                return this.netMemoPostAmtField;
            }
            set {
                this.netMemoPostAmtField = value;
                this.RaisePropertyChanged("NetMemoPostAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public LastMainDt_Type LastMainDt {
            // LastMainDt keeps IsNullable like the amount and date members above it, so a null
            // here is written as a nil-marked element.
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
                this.RaisePropertyChanged("LastMainDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public LastDepDt_Type LastDepDt {
            get {
                return this.lastDepDtField;
            }
            set {
                this.lastDepDtField = value;
                this.RaisePropertyChanged("LastDepDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LastDepAmt_Type LastDepAmt {
            get {
                return this.lastDepAmtField;
            }
            set {
                this.lastDepAmtField = value;
                this.RaisePropertyChanged("LastDepAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public CashInExmp_Type CashInExmp {
            get {
                return this.cashInExmpField;
            }
            set {
                this.cashInExmpField = value;
                this.RaisePropertyChanged("CashInExmp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CashOutExmp_Type CashOutExmp {
            get {
                return this.cashOutExmpField;
            }
            set {
                this.cashOutExmpField = value;
                this.RaisePropertyChanged("CashOutExmp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ChgdOffDt_Type ChgdOffDt {
            get {
                return this.chgdOffDtField;
            }
            set {
                this.chgdOffDtField = value;
                this.RaisePropertyChanged("ChgdOffDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ChgdOffAmt_Type ChgdOffAmt {
            get {
                return this.chgdOffAmtField;
            }
            set {
                this.chgdOffAmtField = value;
                this.RaisePropertyChanged("ChgdOffAmt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            // Unlike the members before it, Ver_1 is declared without IsNullable. Assigning null
            // leaves the element out of the output entirely instead of writing an xsi:nil marker.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public MinBal_Type MinBal {
            get {
                return this.minBalField;
            }
            set {
                this.minBalField = value;
                this.RaisePropertyChanged("MinBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            // Ver_2 follows the same rule as Ver_1: no IsNullable, so null means the element is
            // omitted.
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public LastTrnActDt_Type LastTrnActDt {
            // From here through Ver_3, no member sets IsNullable. Nulls in LastTrnActDt,
            // CurQtrMinBal, CurQtrMaxBal and Ver_3 are written by leaving the element out, so a
            // reader cannot tell an omitted element from one that was never set.
            get {
                return this.lastTrnActDtField;
            }
            set {
                this.lastTrnActDtField = value;
                this.RaisePropertyChanged("LastTrnActDt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CurQtrMinBal_Type CurQtrMinBal {
            get {
                return this.curQtrMinBalField;
            }
            set {
                this.curQtrMinBalField = value;
                this.RaisePropertyChanged("CurQtrMinBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public CurQtrMaxBal_Type CurQtrMaxBal {
            get {
                return this.curQtrMaxBalField;
            }
            set {
                this.curQtrMaxBalField = value;
                this.RaisePropertyChanged("CurQtrMaxBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any {
            // Null when no unmatched elements were read. In that case nothing extra is written
            // after the Order 19 child.
            get {
                return this.anyField;
            }
            set {
                // Replacing the array raises PropertyChanged, but adding or changing elements
                // inside the existing array does not.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a subscriber removed on another thread
            // between the check and the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, no PropertyChangedEventArgs is allocated and the setter returns
            // right after storing the value.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the caller's thread. An exception from a handler
                // propagates out of the setter, after the field has already been updated.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HldAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Serialized as the JHANull attribute on the wrapper element. A null string means the
        /// attribute is not written, and an attribute absent on read leaves this field null. The
        /// text is stored as given, and nothing in this class reads or checks it.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Serialized as the Rstr attribute, with the same null-means-omitted handling as JHANull.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Element text of the wrapper, parsed as a decimal in invariant format. "125.50" reads as
        /// 125.50m and writes back as "125.50", keeping the trailing zero because decimal retains
        /// its scale. Text with group separators, such as "1,250.00", does not parse and makes
        /// deserialization fail.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // A new wrapper holds 0 because decimal cannot be null. JHANull and Rstr travel
            // alongside this value, but the code here never changes Value based on them.
            get {
                return this.valueField;
            }
            set {
                // Raises Value after storing it. Listeners attached to this wrapper hear the
                // change, but listeners on the owning container do not.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot-then-invoke pattern as the container's helper. Each wrapper raises
            // only its own event and does not forward it anywhere.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FltAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// FltAmt_Type has the same members as HldAmt_Type but is a separate class. An instance of
        /// one cannot be assigned to the other's property, so copying between them means copying
        /// JHANull, Rstr and Value one by one.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal text as in HldAmt_Type. A leading sign is accepted, so "-40.00" reads as
        /// -40.00m.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class RegCCAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Another decimal wrapper with the same JHANull and Rstr attribute pair. Its XML type name
        /// differs from the others, which is what ties it to the RegCCAmt property.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds 0 until a value is read or assigned, so a zero here does not by itself show that
        /// the element carried "0".
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class ODProtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Attributes for the ODProtAmt element, stored as plain strings with no parsing.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal element text. Exponent forms such as "1E3" do not parse and make deserialization
        /// fail.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class AvlSweepAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Attribute text for AvlSweepAmt, written only when non-null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal element text under the same parsing rules as the other amount wrappers.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class NetMemoPostAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Attribute pair for NetMemoPostAmt, kept separate from any other wrapper's values.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal element text. The value keeps the scale it was read with, so "10.5" and "10.50"
        /// stay distinct in output.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class LastDepDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Declared as a date on its XmlText attribute, so only the calendar date is written, as
        /// year-month-day. A value holding 14:30 loses the time and reads back at midnight. No time
        /// zone conversion is applied: the date part is written as it stands.
        /// </summary>
        private System.DateTime valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // Defaults to DateTime.MinValue rather than null, since DateTime is a value type.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class LastDepAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        /// <summary>
        /// Attributes for LastDepAmt, with the same null-means-omitted rule.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal element text, parsed and written in invariant format.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class CashInExmp_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Element text is parsed as an int, not a decimal. "7" reads as 7, while "7.0", or a
        /// number beyond the int range, fails deserialization.
        /// </summary>
        private int valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            // A new instance holds 0.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class CashOutExmp_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Int element text under the same rules as CashInExmp_Type: digits with an optional
        /// leading sign only.
        /// </summary>
        private int valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class ChgdOffDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Date-only element text, as in LastDepDt_Type. Any time of day is dropped on write.
        /// </summary>
        private System.DateTime valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // Reads back at midnight with no offset information.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class ChgdOffAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Attributes for ChgdOffAmt, each omitted when null.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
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
    public sealed class MinBal_Type : object, System.ComponentModel.INotifyPropertyChanged {
            
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal element text for MinBal. The container marks MinBal IsNullable, so absence or
        /// nil shows up there as a null wrapper, not as a zero here.
        /// </summary>
        private decimal valueField;
            
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Returns the stored decimal, which is 0 on a new instance.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot-then-invoke step as the other wrappers. With no subscribers, setting a
            // property here does nothing beyond storing the value.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
