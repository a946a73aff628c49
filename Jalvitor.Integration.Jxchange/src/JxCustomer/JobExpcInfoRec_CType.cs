/*
 * Defines XML-serializable classes for one record made of nested child elements and for many
 * single-value elements, all placed by XmlType in one shared XML namespace. Most classes wrap a
 * single value: Value becomes the element's text content and, where declared, the string JHANull
 * becomes an attribute on that same element. JobExpcInfoRec_CType composes wrapper objects as
 * child elements written in the sequence set by their Order numbers, and an Any array placed last
 * keeps extra elements from the shared namespace. Every property setter stores the new value first
 * and then calls RaisePropertyChanged with the property's name. No setter validates, trims or
 * compares values. Instances are either filled by assigning properties and handed to
 * XmlSerializer, or produced by it when reading.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <summary>
    /// Wraps a decimal amount as element text with an optional JHANull attribute. Serializable also
    /// lets the class go through runtime serialization, besides the XML mapping.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayLowAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null by default, and XmlSerializer omits an attribute whose string is null, so the
        /// element carries only its text until JHANull is assigned.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// A decimal cannot be null, so an unset value is 0, and that 0 is still written as element
        /// text whenever the enclosing object is serialized.
        /// </summary>
        private decimal valueField;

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
        /// XmlSerializer writes the decimal in invariant culture and keeps its scale, so 1250.50m
        /// becomes the text 1250.50. Reading expects that same plain form, so grouped text such as
        /// 1,250.50 is not accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            // No range or sign check: negative amounts are stored as given, and assigning the same
            // value again still reaches RaisePropertyChanged.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Same shape as the decimal wrapper above, but the text is a string, so Value may be null and
    /// no number or date conversion happens on write or read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmpCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        /// <summary>
        /// Null by default and stored exactly as assigned. Nothing here enforces a length limit or
        /// trims whitespace.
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
        
        /// <summary>
        /// A null Value still produces an empty element while the wrapper object itself is
        /// serialized. The element disappears only when the parent's reference to this wrapper is
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // The field is assigned before RaisePropertyChanged runs, so the name passed in always
            // refers to a property that already holds the new value.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Wraps a date. DataType date makes XmlSerializer write and read only the calendar day, in
    /// year-month-day form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppRecvDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        /// <summary>
        /// Defaults to DateTime.MinValue, which is written like any other date if the object is
        /// serialized without Value being set.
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
        
        /// <summary>
        /// Any time of day in the DateTime is dropped on write. A value at 14:30 comes back at
        /// midnight of the same day after a round trip.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Wraps a time of day. DataType time makes XmlSerializer write only the clock portion of the
    /// DateTime, not its calendar day.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppRecvTime_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        /// <summary>
        /// Only the time portion survives serialization, so code reading Value after
        /// deserialization should not rely on its date part.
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
        
        /// <summary>
        /// A DateTime holding some day plus 09:05 loses the day on write, and only 09:05 with its
        /// seconds is carried in the element text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="time")]
        public System.DateTime Value {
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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// A second date-only wrapper built the same way as AppRecvDt_Type. The two are distinct types,
    /// so an instance of one cannot be assigned to a property typed as the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppAvlDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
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
        
        /// <summary>
        /// Assigning a DateTime with hours set raises no error; the hours are simply not serialized
        /// under the date data type.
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper whose text passes through untouched. This code defines no allowed set of
    /// values, so any string, including null, is accepted.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BnkRptcyFiled_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string valueField;

        /// <summary>
        /// Read and written independently of Value: setting JHANull leaves Value as it was, and the
        /// reverse holds too.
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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper with the same layout as BnkRptcyFiled_Type. JHANull maps to an attribute and
    /// Value to text; swapping those mappings changes the XML the serializer produces and expects.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BondRefused_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string valueField;

        /// <summary>
        /// Because this is an attribute, at most one JHANull can appear on the element, and it is
        /// held as a single string.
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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper. Both fields start null, so a freshly created instance serializes as an empty
    /// element with no attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WorkPermitReq_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // No equality check: assigning the same string twice calls RaisePropertyChanged twice.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper with JHANull as attribute and Value as text content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CallCurEmpl_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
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
        
        /// <summary>
        /// Because XmlText is used, no child element named Value appears; the string sits directly
        /// inside the wrapper's element.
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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper. Being sealed, it can never have a subtype for the serializer to meet in
    /// place of this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplFamMbr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // Whitespace and casing are kept exactly as assigned; nothing here normalises the
            // string before it is written.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper with the same member layout as the other string wrappers in this namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecSigRecv_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // A setter that throws is not possible here: any string, including null or an empty
            // one, is simply stored.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Record whose members are wrapper objects written as child elements in Order sequence,
    /// followed by any extra elements held in Any.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobExpcInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every field starts null, and XmlSerializer skips null members, so only the children that
        /// have been assigned appear in the output.
        /// </summary>
        private JobExpcCode_Type jobExpcCodeField;
        
        private JobExpcDesc_Type jobExpcDescField;
        
        private City_Type cityField;
        
        private StateCode_Type stateField;
        
        private EmplTitle_Type emplTitleField;
        
        private JobDesc_Type jobDescField;
        
        private SalaryAmt_Type salaryAmtField;
        
        private SalaryTermType_Type salaryTermTypeField;
        
        private SupvName_Type supvNameField;
        
        private PhoneInfo_CType phoneInfoField;
        
        private EmplStartDt_Type emplStartDtField;
        
        private EmplEndDt_Type emplEndDtField;
        
        private EmailAddr_Type emailAddrField;
        
        private RsnDepartCode_Type rsnDepartCodeField;
        
        private RsnDepartDesc_Type rsnDepartDescField;
        
        private CallEmpl_Type callEmplField;
        
        private Ver_1_CType ver_1Field;
        
        private EmplName_Type emplNameField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Filled during deserialization with elements from the shared namespace that match no
        /// named property, so they are kept and written back on the next serialize.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member declares Order, XmlSerializer requires every serialized member to
        /// declare one, so a new property here needs an Order value too or building the serializer
        /// fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JobExpcCode_Type JobExpcCode {
            get {
                return this.jobExpcCodeField;
            }
            set {
                this.jobExpcCodeField = value;
                this.RaisePropertyChanged("JobExpcCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JobExpcDesc_Type JobExpcDesc {
            get {
                return this.jobExpcDescField;
            }
            set {
                this.jobExpcDescField = value;
                this.RaisePropertyChanged("JobExpcDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public City_Type City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StateCode_Type State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EmplTitle_Type EmplTitle {
            get {
                return this.emplTitleField;
            }
            set {
                this.emplTitleField = value;
                this.RaisePropertyChanged("EmplTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public JobDesc_Type JobDesc {
            get {
                return this.jobDescField;
            }
            set {
                this.jobDescField = value;
                this.RaisePropertyChanged("JobDesc");
            }
        }
        
        /// <summary>
        /// Output follows these numbers, not the order of assignment. With JobDesc, SalaryAmt and
        /// SalaryTermType all set, they are written as 5, 6, then 7, even if SalaryTermType was set
        /// first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SalaryAmt_Type SalaryAmt {
            get {
                return this.salaryAmtField;
            }
            set {
                this.salaryAmtField = value;
                this.RaisePropertyChanged("SalaryAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SalaryTermType_Type SalaryTermType {
            get {
                return this.salaryTermTypeField;
            }
            set {
                this.salaryTermTypeField = value;
                this.RaisePropertyChanged("SalaryTermType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SupvName_Type SupvName {
            get {
                return this.supvNameField;
            }
            set {
                this.supvNameField = value;
                this.RaisePropertyChanged("SupvName");
            }
        }
        
        /// <summary>
        /// Unlike most neighbours this child is a composite type rather than a single-value
        /// wrapper, but it is mapped as a child element in the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PhoneInfo_CType PhoneInfo {
            get {
                return this.phoneInfoField;
            }
            set {
                this.phoneInfoField = value;
                this.RaisePropertyChanged("PhoneInfo");
            }
        }
        
        /// <summary>
        /// EmplStartDt and EmplEndDt are set independently; nothing here checks that the end comes
        /// after the start.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EmplStartDt_Type EmplStartDt {
            get {
                return this.emplStartDtField;
            }
            set {
                this.emplStartDtField = value;
                this.RaisePropertyChanged("EmplStartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EmplEndDt_Type EmplEndDt {
            get {
                return this.emplEndDtField;
            }
            set {
                this.emplEndDtField = value;
                this.RaisePropertyChanged("EmplEndDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public EmailAddr_Type EmailAddr {
            get {
                return this.emailAddrField;
            }
            set {
                this.emailAddrField = value;
                this.RaisePropertyChanged("EmailAddr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public RsnDepartCode_Type RsnDepartCode {
            get {
                return this.rsnDepartCodeField;
            }
            set {
                this.rsnDepartCodeField = value;
                this.RaisePropertyChanged("RsnDepartCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RsnDepartDesc_Type RsnDepartDesc {
            get {
                return this.rsnDepartDescField;
            }
            set {
                this.rsnDepartDescField = value;
                this.RaisePropertyChanged("RsnDepartDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public CallEmpl_Type CallEmpl {
            get {
                return this.callEmplField;
            }
            set {
                this.callEmplField = value;
                this.RaisePropertyChanged("CallEmpl");
            }
        }
        
        /// <summary>
        /// Order 16 places Ver_1 before EmplName at 17 and Ver_2 at 18, so renumbering moves where
        /// these elements sit in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EmplName_Type EmplName {
            get {
                return this.emplNameField;
            }
            set {
                this.emplNameField = value;
                this.RaisePropertyChanged("EmplName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Order 19 puts unmatched elements after all named children. The Namespace filter means
        /// elements from other namespaces are not collected into this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=19, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // The array is stored by reference, so changing its items later alters what is
                // serialized without another call to RaisePropertyChanged.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper used for the record's first child element, with JHANull and text mapped as in
    /// the other string wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobExpcCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Text-only wrapper that declares no JHANull, so such an attribute on incoming XML is not
    /// mapped to any member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobExpcDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Also text-only with no JHANull. Serialization writes just the element and its string
    /// content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JobDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Decimal wrapper with the same layout as PayLowAmt_Type, used as the record's SalaryAmt
    /// child.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalaryAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        /// <summary>
        /// Zero when unset. Since a decimal cannot be null, the record can leave out the amount
        /// element only by keeping its SalaryAmt reference null.
        /// </summary>
        private decimal valueField;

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
        /// Written with invariant culture, so the decimal point is always a period whatever the
        /// current culture: 52000.5m becomes the text 52000.5.
        /// </summary>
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// String wrapper written right after SalaryAmt in the record. Its text is not tied to any
    /// value list in this code.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalaryTermType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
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
        
        /// <summary>
        /// No check links this text to the SalaryAmt value; the two are set and serialized
        /// independently of each other.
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
            }
            remove {
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
