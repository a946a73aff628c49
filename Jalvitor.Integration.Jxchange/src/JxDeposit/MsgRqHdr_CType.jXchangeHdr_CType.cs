/*
 * Defines the jXchange header element and its component types for XmlSerializer in the TPG 2008
 * namespace. jXchangeHdr_CType lists twenty members with Order 0 to 19. String-wrapper types such
 * as JxVer_Type each write their Value as element text, and Ver_1_CType to Ver_6_CType elements,
 * which carry no data, are placed between them. A final Any array takes further elements of the
 * same namespace. The Order values fix the element sequence. XmlSerializer requires an Order on
 * every serialized member once any member has one, so a new member needs an Order that places it
 * correctly relative to the others.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXchangeHdr_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs JxVer, the first element (Order 0).
        /// </summary>
        private JxVer_Type jxVerField;
        
        /// <summary>
        /// Backs AuditUsrId, written second at Order 1.
        /// </summary>
        private AuditUsrId_Type auditUsrIdField;
        
        /// <summary>
        /// Backs AuditWsId at Order 2.
        /// </summary>
        private AuditWsId_Type auditWsIdField;
        
        /// <summary>
        /// Backs AuthenUsrId at Order 3, the element just before ConsumerName.
        /// </summary>
        private AuthenUsrId_Type authenUsrIdField;
        
        /// <summary>
        /// Backs ConsumerName at Order 4.
        /// </summary>
        private ConsumerName_Type consumerNameField;
        
        /// <summary>
        /// Backs ConsumerProd at Order 5, directly ahead of the first Ver element.
        /// </summary>
        private ConsumerProd_Type consumerProdField;
        
        /// <summary>
        /// Backs Ver_1 at Order 6. The Ver_1 to Ver_6 elements sit at Orders 6, 8, 11, 13, 15 and
        /// 18, separating runs of one or two data elements after the first six.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backs jXLogTrackingId at Order 7, the only element between Ver_1 and Ver_2.
        /// </summary>
        private jXLogTrackingId_Type jXLogTrackingIdField;
        
        /// <summary>
        /// Backs Ver_2 at Order 8.
        /// </summary>
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Backs InstRtId at Order 9, first of the two elements before Ver_3.
        /// </summary>
        private InstRtId_Type instRtIdField;
        
        /// <summary>
        /// Backs InstEnv at Order 10, second of that pair.
        /// </summary>
        private InstEnv_Type instEnvField;
        
        /// <summary>
        /// Backs Ver_3 at Order 11.
        /// </summary>
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Backs BusCorrelId at Order 12, the single element between Ver_3 and Ver_4.
        /// </summary>
        private BusCorrelId_Type busCorrelIdField;
        
        /// <summary>
        /// Backs Ver_4 at Order 13.
        /// </summary>
        private Ver_4_CType ver_4Field;
        
        /// <summary>
        /// Backs WorkflowCorrelId at Order 14, alone between Ver_4 and Ver_5.
        /// </summary>
        private WorkflowCorrelId_Type workflowCorrelIdField;
        
        /// <summary>
        /// Backs Ver_5 at Order 15.
        /// </summary>
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Backs ValidConsmName at Order 16. It and ValidConsmProd precede Ver_6.
        /// </summary>
        private ValidConsmName_Type validConsmNameField;
        
        /// <summary>
        /// Backs ValidConsmProd at Order 17.
        /// </summary>
        private ValidConsmProd_Type validConsmProdField;
        
        /// <summary>
        /// Backs Ver_6 at Order 18, the last named element.
        /// </summary>
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// Backs Any at Order 19, so the elements it holds come after every named member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged, touched only through the event's explicit
        /// accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JxVer_Type JxVer {
            // XmlElement without an ElementName names the element after the property, here JxVer.
            // Order 0 puts it first. With no Namespace given, the element follows the TPG 2008
            // namespace of the class's XmlType.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AuditUsrId_Type AuditUsrId {
            // Only a setter is declared, as on every member of this class, so values go in but no
            // property reads them back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuditWsId_Type AuditWsId {
            // Each setter carries NoInlining, keeping it a separate method in stack traces and
            // profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AuthenUsrId_Type AuthenUsrId {
            // The element name comes from the property name, AuthenUsrId, because no ElementName
            // is set.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConsumerName_Type ConsumerName {
            // Order 4 means ConsumerName must follow AuthenUsrId and precede ConsumerProd in the
            // XML.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConsumerProd_Type ConsumerProd {
            // ConsumerProd at Order 5 closes the run of six data elements that come before Ver_1.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            // Ver_1_CType has no serializable members, so an instance has nothing to write inside
            // its Ver_1 element.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public jXLogTrackingId_Type jXLogTrackingId {
            // The lower-case jXLogTrackingId is used verbatim as the element name. XML names are
            // case-sensitive, so the casing must match what the other side expects.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            // Ver_2 at Order 8 separates jXLogTrackingId from InstRtId.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InstRtId_Type InstRtId {
            // InstRtId at Order 9 starts the pair that ends before Ver_3.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstEnv_Type InstEnv {
            // InstEnv at Order 10, just ahead of Ver_3.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            // Ver_3 at Order 11, between InstEnv and BusCorrelId.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BusCorrelId_Type BusCorrelId {
            // BusCorrelId at Order 12.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_4_CType Ver_4 {
            // Ver_4 at Order 13, between BusCorrelId and WorkflowCorrelId.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WorkflowCorrelId_Type WorkflowCorrelId {
            // WorkflowCorrelId at Order 14.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_5_CType Ver_5 {
            // Ver_5 at Order 15, ahead of the ValidConsmName and ValidConsmProd pair.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidConsmName_Type ValidConsmName {
            // ValidConsmName at Order 16.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidConsmProd_Type ValidConsmProd {
            // ValidConsmProd at Order 17.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_6_CType Ver_6 {
            // Ver_6 at Order 18 is the last typed element before the wildcard.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            // With Namespace set, XmlAnyElement binds only unmatched elements from the TPG 2008
            // namespace. Elements from other namespaces are not gathered into this array.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Explicit add accessor for the header's PropertyChanged event, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            // Explicit remove accessor, paired with add.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public jXchangeHdr_CType() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JxVer_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the element's text. XmlText on Value maps it to character content, so an element
        /// containing 1 corresponds to the string "1".
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Subscriber store for this wrapper's PropertyChanged event.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Write-only text property. Assigned text goes through this non-inlined setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Add accessor of the explicit event.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            // Remove accessor of the explicit event.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JxVer_Type() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same single-text shape as JxVer_Type: this string is the whole content of the element.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Write-only Value bound with XmlText, so there is no child element around the text.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuditUsrId_Type() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditWsId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Text content of the element, bound through the XmlText Value below.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Setter only; the text is assigned here and is not exposed by a getter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuditWsId_Type() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Text content of the element; the type has no other data member.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText maps this setter's string to the element's character data.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AuthenUsrId_Type() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Text content of the element, one string per instance.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Write-only text property, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConsumerName_Type() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerProd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Text content of the element, bound through Value.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText setter; the string forms the element body directly.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConsumerProd_Type() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXLogTrackingId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Text content of the element; the type follows the same string-wrapper pattern as the
        /// others here.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Subscriber store for PropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Write-only text property bound with XmlText.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public jXLogTrackingId_Type() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_2_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The event store is the only field, so the type writes as an element with no content.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Add accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            // Remove accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Ver_2_CType() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_3_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Only field is the event store; there is no data to serialize.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Add accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Ver_3_CType() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_4_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Event store only; the element has no children or text.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Add accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Ver_4_CType() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_5_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Event store only; nothing else is serialized.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Add accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Ver_5_CType() {
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_6_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Event store only, matching Ver_2_CType to Ver_5_CType.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Add accessor, not inlined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Ver_6_CType() {
        }
    }
}
