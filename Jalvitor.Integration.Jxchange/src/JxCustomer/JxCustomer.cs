/*
 * Maps a request message header to XML through XmlSerializer attributes: MsgRqHdr_CType holds a
 * jXchangeHdr_CType, two credential wrappers that each carry a SecurityHeaderType, Ver_n
 * containers and a trailing array of extra elements. jXchangeHdr_CType in turn holds small classes
 * that each wrap one string as element text, and CustId_Type wraps text plus two attributes. Every
 * property is a plain get/set over its backing field with no checks or conversion, so what a
 * caller assigns is what the serializer writes, and a null member is left out. Credential payloads
 * use the WS-Security extension namespace, and every other type shares one target namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <summary>
    /// Request header container, serialized as six named elements in the order jXchangeHdr, Ver_1,
    /// AuthenUsrCred, Ver_2, AuthenProdCred, Ver_3, followed by any extra elements. Both credential
    /// slots hold a wrapper around the same SecurityHeaderType, so user and product credentials
    /// share one shape and differ only by element name and position.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRqHdr_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A null backing field means that element is omitted when writing, and it stays null after
        /// reading XML that lacks the element.
        /// </summary>
        private jXchangeHdr_CType jXchangeHdrField;
        
        private Ver_1_CType ver_1Field;
        
        private AuthenUsrCred_CType authenUsrCredField;
        
        private Ver_2_CType ver_2Field;
        
        private AuthenProdCred_CType authenProdCredField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer writes elements in ascending Order. Once one member of a type sets Order,
        /// every serialized element member must set it too, or building the serializer throws
        /// InvalidOperationException. A new member therefore needs its own Order value, and
        /// renumbering changes the element sequence in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            get {
                return this.jXchangeHdrField;
            }
            set {
                this.jXchangeHdrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Order 2 places the user credential between the Ver_1 and Ver_2 containers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuthenUsrCred_CType AuthenUsrCred {
            get {
                return this.authenUsrCredField;
            }
            set {
                this.authenUsrCredField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Order 4 places product credentials after Ver_2 and before Ver_3. The Security payload
        /// inside follows the same layout as the user credential's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AuthenProdCred_CType AuthenProdCred {
            get {
                return this.authenProdCredField;
            }
            set {
                this.authenProdCredField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }

        /// <summary>
        /// On reading, child elements in the target namespace that no other member maps are
        /// collected here in document order, and elements from other namespaces are not captured.
        /// On writing, each XmlElement in the array is emitted as it stands after Ver_3, and a null
        /// or empty array writes nothing.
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
        /// XmlSerializer does not serialize events, so subscribers have no effect on the XML
        /// produced or read.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied into a local before the null check, so a handler removed on
        /// another thread between the check and the call cannot leave a null reference to invoke.
        /// With no subscribers the method does nothing. Because it is protected in a sealed class,
        /// only code inside this class can call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    /// <summary>
    /// Inner header with twenty element slots, written in Order 0 to 19. JxVer through ConsumerProd
    /// occupy 0 to 5 and Ver_1 is 6. After that, each group of one or two values is followed by a
    /// Ver container: jXLogTrackingId then Ver_2, InstRtId and InstEnv then Ver_3, BusCorrelId then
    /// Ver_4, WorkflowCorrelId then Ver_5, ValidConsmName and ValidConsmProd then Ver_6. The
    /// catch-all Any comes last.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXchangeHdr_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private JxVer_Type jxVerField;
        
        private AuditUsrId_Type auditUsrIdField;
        
        private AuditWsId_Type auditWsIdField;
        
        private AuthenUsrId_Type authenUsrIdField;
        
        private ConsumerName_Type consumerNameField;
        
        private ConsumerProd_Type consumerProdField;
        
        private Ver_1_CType ver_1Field;
        
        private jXLogTrackingId_Type jXLogTrackingIdField;
        
        private Ver_2_CType ver_2Field;
        
        private InstRtId_Type instRtIdField;
        
        private InstEnv_Type instEnvField;
        
        private Ver_3_CType ver_3Field;
        
        private BusCorrelId_Type busCorrelIdField;
        
        private Ver_4_CType ver_4Field;
        
        private WorkflowCorrelId_Type workflowCorrelIdField;
        
        private Ver_5_CType ver_5Field;
        
        private ValidConsmName_Type validConsmNameField;
        
        private ValidConsmProd_Type validConsmProdField;
        
        private Ver_6_CType ver_6Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Each value property holds a reference to a one-string wrapper. If a wrapper is assigned
        /// but its Value is null, an empty element is written. If the property itself is left null,
        /// the element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JxVer_Type JxVer {
            get {
                return this.jxVerField;
            }
            set {
                this.jxVerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AuditUsrId_Type AuditUsrId {
            get {
                return this.auditUsrIdField;
            }
            set {
                this.auditUsrIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuditWsId_Type AuditWsId {
            get {
                return this.auditWsIdField;
            }
            set {
                this.auditWsIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AuthenUsrId_Type AuthenUsrId {
            get {
                return this.authenUsrIdField;
            }
            set {
                this.authenUsrIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConsumerName_Type ConsumerName {
            get {
                return this.consumerNameField;
            }
            set {
                this.consumerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConsumerProd_Type ConsumerProd {
            get {
                return this.consumerProdField;
            }
            set {
                this.consumerProdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Order 7 places this value between the Ver_1 and Ver_2 containers. Each later value
        /// likewise sits just after the Ver container that precedes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public jXLogTrackingId_Type jXLogTrackingId {
            get {
                return this.jXLogTrackingIdField;
            }
            set {
                this.jXLogTrackingIdField = value;
            }
        }

        /// <summary>
        /// This Ver_2 uses the same Ver_2_CType class as the one in MsgRqHdr_CType, so a member
        /// added to that class appears in both headers. Ver_3 is shared the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InstRtId_Type InstRtId {
            get {
                return this.instRtIdField;
            }
            set {
                this.instRtIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstEnv_Type InstEnv {
            get {
                return this.instEnvField;
            }
            set {
                this.instEnvField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BusCorrelId_Type BusCorrelId {
            get {
                return this.busCorrelIdField;
            }
            set {
                this.busCorrelIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WorkflowCorrelId_Type WorkflowCorrelId {
            get {
                return this.workflowCorrelIdField;
            }
            set {
                this.workflowCorrelIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidConsmName_Type ValidConsmName {
            get {
                return this.validConsmNameField;
            }
            set {
                this.validConsmNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidConsmProd_Type ValidConsmProd {
            get {
                return this.validConsmProdField;
            }
            set {
                this.validConsmProdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }

        /// <summary>
        /// Order 19 keeps the extra elements last, after Ver_6. A new named member given a higher
        /// Order would be written after them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
     
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;
 
              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    /// <summary>
    /// Wraps one string as the element's text content, with no attributes. AuditUsrId_Type through
    /// jXLogTrackingId_Type below repeat this exact shape under other type names. They are distinct
    /// classes, so a property typed as one will not accept an instance of another.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JxVer_Type : System.ComponentModel.INotifyPropertyChanged {
        private string valueField;
        
        /// <summary>
        /// XmlText maps this string to the character content of the enclosing element. The element
        /// name therefore comes from the property that holds this object, not from this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditUsrId_Type : System.ComponentModel.INotifyPropertyChanged {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditWsId_Type : System.ComponentModel.INotifyPropertyChanged {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrId_Type : System.ComponentModel.INotifyPropertyChanged {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerName_Type : System.ComponentModel.INotifyPropertyChanged {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerProd_Type : System.ComponentModel.INotifyPropertyChanged {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXLogTrackingId_Type : System.ComponentModel.INotifyPropertyChanged {
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    /// <summary>
    /// The container of the elements added in version 2 of the type that holds it. Each member is
    /// optional: a null one is left out, so a container that holds nothing writes an empty element.
    /// The PropertyChanged event is declared only to satisfy the interface and is never raised here.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_2_CType : System.ComponentModel.INotifyPropertyChanged {

        private StateWithMultiStateInd_Type stateWithMultiStateIndField;

        private StateWithControllingState_Type stateWithControllingStateField;

        /// <summary>
        /// Order 0 and 1 fix the two state elements in this sequence. Both must carry Order because
        /// one does.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StateWithMultiStateInd_Type StateWithMultiStateInd {
            get {
                return this.stateWithMultiStateIndField;
            }
            set {
                this.stateWithMultiStateIndField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StateWithControllingState_Type StateWithControllingState {
            get {
                return this.stateWithControllingStateField;
            }
            set {
                this.stateWithControllingStateField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// Has no serialized members, so a non-null instance writes as an empty element, and on
    /// reading, any child content of that element is not kept. Both header classes use this type.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_3_CType : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// Ver_4_CType, Ver_5_CType and Ver_6_CType share this empty shape and appear only in
    /// jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_4_CType : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_5_CType : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_6_CType : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// User credential wrapper. It holds one Security element whose content stays as raw XML inside
    /// SecurityHeaderType. AuthenProdCred_CType uses the same layout.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrCred_CType : System.ComponentModel.INotifyPropertyChanged {
        private SecurityHeaderType securityField;
        
        /// <summary>
        /// This Namespace overrides the containing type's namespace. The Security element is
        /// therefore qualified in the WS-Security extension namespace, while the AuthenUsrCred
        /// element stays in the target namespace. Changing it would stop reading from matching
        /// existing Security elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", Order=0)]
        public SecurityHeaderType Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    /// <summary>
    /// Holds a Security header as untyped XML. Child elements and attributes are kept as XmlElement
    /// and XmlAttribute nodes, so callers build or inspect the token content themselves rather than
    /// through typed members. A null array writes no children or no attributes, respectively.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public sealed class SecurityHeaderType : System.ComponentModel.INotifyPropertyChanged {
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <summary>
        /// With no Namespace filter, child elements from any namespace are captured in document
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        /// <summary>
        /// This type maps no named attributes, so every attribute read on the Security element is
        /// gathered here, and each one in the array is written back out.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
     
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;
 
              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    /// <summary>
    /// Product credential wrapper with the same one-element layout as AuthenUsrCred_CType. Only the
    /// element name and the Order 4 slot its holder gives it differ.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenProdCred_CType : System.ComponentModel.INotifyPropertyChanged {
        private SecurityHeaderType securityField;
        
        /// <summary>
        /// Same namespace override as the user credential's Security element, with the same effect
        /// on reading and writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", Order=0)]
        public SecurityHeaderType Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
    
    /// <summary>
    /// Element whose text is Value and which may carry JHANull and Rstr attributes. A null
    /// attribute string is omitted from the output, while a null Value still writes the element,
    /// with no text.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// An XmlAttribute with no name given uses the property name, so the attribute is written
        /// as JHANull. Renaming the property renames the attribute in the XML.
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
        /// XmlText can sit alongside the attributes because this class maps no child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

     
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
              var propertyChanged = this.PropertyChanged;

              if (propertyChanged != null) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
              }
        }
    }
}
