/*
 * Defines the XML types for an enrollment-application inquiry. EnrollAppInqInfo_CType names one
 * application type to ask about, and EnrollAppInqRsInfo_CType carries a returned entry with its
 * type, user, provider names and last activity date. Five single-value wrappers hold the content
 * of those fields, and both record types reuse EnrollAppType_Type. Each class raises
 * PropertyChanged from every setter through a private delegate and a RaisePropertyChanged helper.
 * The two record types serialize their children in ascending Order, with an Any slot last for
 * unmatched elements.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <summary>
    /// One request entry. The application type is written first, then the version block, then any
    /// extra elements. No member sets IsNullable, so a null member is omitted.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EnrollAppInqInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private EnrollAppType_Type enrollAppTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Null until a handler subscribes. RaisePropertyChanged reads it to notify listeners after
        /// each setter runs.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EnrollAppType_Type EnrollAppType {
            get {
                return this.enrollAppTypeField;
            }
            set {
                this.enrollAppTypeField = value;
                this.RaisePropertyChanged("EnrollAppType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        /// Collects elements in this namespace that match neither EnrollAppType nor Ver_1, and
        /// writes them back last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        /// <summary>
        /// Snapshots the delegate into a local so the null test and the call see the same value
        /// even if a handler is removed in between. It runs on every assignment, including when the
        /// same value is set again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wraps one string as the element's text content. The element name comes from the property
    /// that holds this object, so the same type appears as EnrollAppType in both the request and
    /// response records.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EnrollAppType_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// XmlText writes Value as character data directly inside the enclosing element, with no
        /// child element of its own. If the wrapper object is null, the whole element is omitted.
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
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        /// <summary>
        /// Same copy-then-invoke pattern as the record types. It is reached only from the Value
        /// setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One inquiry result. Its children are written as EnrollAppType, EnrollUsr, PrvdFamName,
    /// PrvdName, LastActDt, Ver_1 and then Any, following Order 0 to 6.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EnrollAppInqRsInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private EnrollAppType_Type enrollAppTypeField;
        
        private EnrollUsr_Type enrollUsrField;
        
        private PrvdFamName_Type prvdFamNameField;
        
        private PrvdName_Type prvdNameField;
        
        private LastActDt_Type lastActDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Uses the same EnrollAppType_Type as the request entry. If one instance is assigned to
        /// both a response and a request, it belongs to both graphs, and its PropertyChanged
        /// handlers fire for changes made through either one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EnrollAppType_Type EnrollAppType {
            get {
                return this.enrollAppTypeField;
            }
            set {
                this.enrollAppTypeField = value;
                this.RaisePropertyChanged("EnrollAppType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EnrollUsr_Type EnrollUsr {
            get {
                return this.enrollUsrField;
            }
            set {
                this.enrollUsrField = value;
                this.RaisePropertyChanged("EnrollUsr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PrvdFamName_Type PrvdFamName {
            get {
                return this.prvdFamNameField;
            }
            set {
                this.prvdFamNameField = value;
                this.RaisePropertyChanged("PrvdFamName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PrvdName_Type PrvdName {
            get {
                return this.prvdNameField;
            }
            set {
                this.prvdNameField = value;
                this.RaisePropertyChanged("PrvdName");
            }
        }
        
        /// <summary>
        /// LastActDt holds a wrapper object rather than a DateTime. Leaving it null omits the
        /// element, while a wrapper whose Value was never set writes the date of DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LastActDt_Type LastActDt {
            get {
                return this.lastActDtField;
            }
            set {
                this.lastActDtField = value;
                this.RaisePropertyChanged("LastActDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// On read, unmatched elements in this namespace land here. On write they follow Ver_1 as
        /// the final children.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        /// <summary>
        /// Notifies subscribers with the property name. A typo in the name string would go
        /// unnoticed by the compiler and break listeners that filter by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Text-only element for the enrolled user value. Its string is written as the element's
    /// content through XmlText.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EnrollUsr_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Text-only element whose single string Value becomes the PrvdFamName element's content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrvdFamName_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Text-only element whose single string Value becomes the PrvdName element's content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrvdName_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a date as element text. DateTime is a value type, so Value can never be null and
    /// defaults to DateTime.MinValue until it is set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastActDt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// DataType "date" writes only the calendar date in xs:date form and drops the time. A
        /// Value with a time of 14:30 is written as its date alone, and reading it back gives that
        /// date at 00:00.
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
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        /// <summary>
        /// Invoked only from the Value setter. The handler receives this wrapper as sender, not the
        /// record that contains it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
