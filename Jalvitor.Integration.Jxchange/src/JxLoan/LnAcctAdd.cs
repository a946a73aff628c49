/*
 * Defines the XML data shapes used by the LnAcctAdd request and response. Five classes share one
 * shape: text content plus two optional string attributes. They differ only in class name, which
 * becomes each one's XML type name. LnAcctAddRequest and LnAcctAddResponse are WCF message
 * contracts. WCF wraps their public fields in one element and writes them in ascending Order, and
 * the XML serializer handles each nested type. Every type maps to one shared XML namespace, and
 * instances hold nothing beyond their own fields, so building one is just construction followed by
 * assignment.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml;
    using System.ServiceModel;
    using System;
    
    
    /// <summary>
    /// Maps to an XML type named ACHDrName_Type, because the XmlType attribute sets only the
    /// namespace. The element name itself comes from whichever member holds an instance, not from
    /// this class.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrName_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for JHANull. It starts null, and a null here means the attribute is left
        /// out of the element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as an attribute on the owning element rather than as a child element. When it is
        /// null, the XML serializer omits the attribute instead of writing it empty.
        /// </summary>
        [XmlAttributeAttribute()]
        public string JHANull {
            // NoInlining stops the JIT from inlining this accessor, so every read and write runs
            // as a real call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Second optional attribute, with the same null rule as JHANull. The two attributes and
        /// the text are independent of each other, so any combination of them may be set.
        /// </summary>
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Becomes the element's character content. With both attributes null, the element holds
        /// only this text.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        /// <summary>
        /// Public parameterless constructor, which the XML serializer requires to create instances
        /// while reading. All three fields start null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHDrName_Type() {
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text shape as ACHDrName_Type, but a separate XML type named
    /// ACHDrRtNum_Type. The two are not interchangeable where a member's declared type picks one of
    /// them.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrRtNum_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// Optional attribute. When it is null the serializer writes nothing for it.
        /// </summary>
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// If the object exists but Value is null, the element is still written, just with no text
        /// between its tags.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHDrRtNum_Type() {
        }
    }
    
    /// <summary>
    /// Another copy of the shared shape. A change to one of the five classes does not reach the
    /// others, so an edit meant for all of them must be repeated in each.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHSendPreNoteCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Text content of the element. It is stored as given, so any format checking belongs to
        /// the caller.
        /// </summary>
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHSendPreNoteCode_Type() {
        }
    }
    
    /// <summary>
    /// Same shape again, mapped to the XML type name ACHStdEntryClass_Type in the shared namespace.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHStdEntryClass_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHStdEntryClass_Type() {
        }
    }
    
    /// <summary>
    /// Last of the five identical shapes. Its XML type name is ACHTrnCode_Type.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHTrnCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        /// <summary>
        /// Needed by the XML serializer. It leaves all fields null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ACHTrnCode_Type() {
        }
    }
    
    /// <summary>
    /// IsWrapped=true puts all body members inside a single LnAcctAdd element in the shared
    /// namespace. Members are emitted by ascending Order, so the gaps between 1, 4 and 6 only fix
    /// relative position, and a new member can take a free number between them.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnAcctAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnAcctAddRequest {
        
        /// <summary>
        /// IsNullable=true on the array makes a null array appear as an element marked xsi:nil
        /// instead of vanishing. Each entry is written as an ErrOvrRd element, and IsNullable=false
        /// on the items means null entries are skipped rather than written as nil.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Because IsNullable=true, a null Custom is still sent, as an element with xsi:nil="true".
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Highest Order, so it comes last. When reading, elements in the shared namespace that
        /// match no other member are gathered here; when writing, they are emitted as given.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;

        /// <summary>
        /// Leaves every member null; the caller assigns fields before sending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnAcctAddRequest() {
        }
    }
    
    /// <summary>
    /// Mirrors the request's wrapping: RsStat first, then Custom, then any unmapped elements, all
    /// inside a LnAcctAddResponse element.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnAcctAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnAcctAddResponse {
        
        /// <summary>
        /// Both a missing element and an xsi:nil element leave this null, so readers must check for
        /// null before using the status.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects response elements in the shared namespace that match neither RsStat nor Custom,
        /// so unexpected content is kept rather than lost.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnAcctAddResponse() {
        }
    }
}
