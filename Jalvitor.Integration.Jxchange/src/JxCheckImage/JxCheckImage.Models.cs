/*
 * Defines the XML-serialization classes for a layered request header: MsgRqHdr_CType nests a
 * jXchangeHdr_CType, two credential wrappers and Ver_n marker elements, and ends with an open Any
 * slot for extra elements. Each string wrapper defined here, such as JxVer_Type or ChkImgId_Type,
 * carries one string that is written as the element's text. The credential wrappers each hold a
 * SecurityHeaderType in the WS-Security extension namespace, and that type accepts any child
 * elements and attributes as raw XML. Within each header the Order values on the properties fix
 * the child sequence that the serializer writes and expects. All classes here implement
 * INotifyPropertyChanged through explicit event accessors.
 */
namespace Jalvitor.Integration.Jxchange.JxCheckImage
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Top-level header with seven ordered children, Order 0 to 6: jXchangeHdr first, then Ver_1,
    /// AuthenUsrCred, Ver_2, AuthenProdCred and Ver_3, with Any last. Each Ver_n marker sits
    /// between groups, so a later group follows its marker in the XML. XmlSerializer requires every
    /// serialized public member to carry an Order once any member does. A new property therefore
    /// needs its own Order value, and giving it a value below Any's keeps the catch-all in last
    /// position.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRqHdr_CType : object, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// XmlSerializer reads and writes only public properties, so none of the private fields
        /// here reach the XML. SerializableAttribute on the class makes these fields part of
        /// runtime formatter serialization instead.
        /// </summary>
        private jXchangeHdr_CType jXchangeHdrField;

        private Ver_1_CType ver_1Field;

        private AuthenUsrCred_CType authenUsrCredField;

        private Ver_2_CType ver_2Field;

        private AuthenProdCred_CType authenProdCredField;

        private Ver_3_CType ver_3Field;

        /// <summary>
        /// This is an array, so it can hold any number of leftover elements, including none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Order=0 makes this the first child element of the header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            // NoInlining stops the JIT from inlining this accessor into its callers. The same
            // attribute is on every accessor and every RaisePropertyChanged in this file.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The user credential block comes right after the Ver_1 marker at Order 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuthenUsrCred_CType AuthenUsrCred {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_2_CType Ver_2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The product credential block comes after the Ver_2 marker at Order 3, so both credential
        /// wrappers are separated by a marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AuthenProdCred_CType AuthenProdCred {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_3_CType Ver_3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// Because Namespace is set, this catch-all takes only child elements in the header's own
        /// namespace that no member above matches. Unmatched elements from other namespaces are not
        /// collected by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The event is declared with explicit add and remove accessors instead of a field-like
        /// event; propertyChangedHandler is the delegate field declared for it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        /// <summary>
        /// A protected member of a sealed class cannot be reached from any subclass, so only this
        /// class's own members can call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Inner header with twenty ordered children, Order 0 to 19. The six identity and audit strings
    /// come first, followed by Ver_1 and the log tracking id. Then come Ver_2, the two institution
    /// values, Ver_3, the business correlation id, Ver_4, the workflow correlation id, Ver_5, the
    /// two validated consumer values and Ver_6, with Any last. Each marker's position is set by the
    /// containing class, not by the marker class. For example, Ver_1 is Order 1 in MsgRqHdr_CType
    /// but Order 6 here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXchangeHdr_CType : object, System.ComponentModel.INotifyPropertyChanged {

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

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// JxVer at Order 0 is the first element inside this header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JxVer_Type JxVer {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AuditUsrId_Type AuditUsrId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuditWsId_Type AuditWsId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AuthenUsrId_Type AuthenUsrId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConsumerName_Type ConsumerName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConsumerProd_Type ConsumerProd {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// Ver_1 follows the six strings at Orders 0 to 5, so anything placed after it must use an
        /// Order of 7 or higher.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The only member between Ver_1 and Ver_2, at Order 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public jXLogTrackingId_Type jXLogTrackingId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// InstRtId (Order 9) and InstEnv (Order 10) form the group between the Ver_2 and Ver_3
        /// markers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InstRtId_Type InstRtId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstEnv_Type InstEnv {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// The single member of the group between Ver_3 (Order 11) and Ver_4 (Order 13).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BusCorrelId_Type BusCorrelId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_4_CType Ver_4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WorkflowCorrelId_Type WorkflowCorrelId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_5_CType Ver_5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// ValidConsmName and ValidConsmProd, at Orders 16 and 17, are the group between Ver_5 and
        /// Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidConsmName_Type ValidConsmName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidConsmProd_Type ValidConsmProd {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// At Order 18 this is the last named child, so only Any comes after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_6_CType Ver_6 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// This catch-all works the same way as the one in MsgRqHdr_CType: it takes unmatched
        /// elements in the header namespace, and at Order 19 it sits after Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Wraps one string. XmlText on Value makes the string the text content of whichever element
    /// refers to this class. For example, setting JxVer to an instance holding "1" would produce a
    /// JxVer element whose text is 1, with no nested child element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JxVer_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// XmlText maps Value to text content rather than to a child element. The element's name
        /// therefore comes from the property in the containing class, not from anything in this
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same single-text shape as JxVer_Type, used as the AuditUsrId child at Order 1 of
    /// jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same single-text shape, used as the AuditWsId child at Order 2 of jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditWsId_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same single-text shape, used as the AuthenUsrId child at Order 3 of jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same single-text shape, used as the ConsumerName child at Order 4 of jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerName_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same single-text shape, used as the ConsumerProd child at Order 5, the last string
    /// before the Ver_1 marker.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerProd_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same single-text shape, used as the jXLogTrackingId child at Order 7 of
    /// jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXLogTrackingId_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// A marker class with no serialized members. XmlSerializer writes a non-null instance as an
    /// empty element and leaves out a null one, so only the element's presence carries meaning.
    /// Unlike the string wrappers, it declares no RaisePropertyChanged. It appears at Order 3 in
    /// MsgRqHdr_CType and at Order 8 in jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_2_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }
    }

    /// <summary>
    /// An empty marker like Ver_2_CType, placed at Order 5 in MsgRqHdr_CType and at Order 11 in
    /// jXchangeHdr_CType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_3_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }
    }

    /// <summary>
    /// An empty marker used only in jXchangeHdr_CType, at Order 13, between the business and
    /// workflow correlation ids.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_4_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }
    }

    /// <summary>
    /// An empty marker used only in jXchangeHdr_CType, at Order 15, ahead of the two validated
    /// consumer values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_5_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }
    }

    /// <summary>
    /// An empty marker used only in jXchangeHdr_CType, at Order 18, right before the Any catch-all.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_6_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }
    }

    /// <summary>
    /// Wraps a single Security child. The wrapper element stays in the header namespace, while its
    /// child is written in the WS-Security extension namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrCred_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private SecurityHeaderType securityField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// The Namespace set here overrides the containing class's namespace for this one element.
        /// Order=0 is needed because it is the only member and element ordering rules still apply
        /// to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"
            , Order=0)]
        public SecurityHeaderType Security {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The class is declared in the WS-Security extension namespace and has no named members. Its
    /// content is fully open: child elements and attributes are kept as raw XmlElement and
    /// XmlAttribute objects and are not bound to typed properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"
        )]
    public sealed class SecurityHeaderType : object, System.ComponentModel.INotifyPropertyChanged {

        private System.Xml.XmlElement[] anyField;

        private System.Xml.XmlAttribute[] anyAttrField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// XmlAnyElement without Name or Namespace matches child elements from any namespace. With
        /// no other element members here, every child element of Security is collected in this
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        /// <summary>
        /// XmlAnyAttribute collects the attributes on the Security element that no member maps.
        /// This class maps none, so all of its ordinary attributes land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same shape as AuthenUsrCred_CType: one Security child in the WS-Security namespace. It
    /// is used at Order 4 of MsgRqHdr_CType, after the Ver_2 marker.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenProdCred_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private SecurityHeaderType securityField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"
            , Order=0)]
        public SecurityHeaderType Security {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// The same single-text shape as the header string wrappers. Value becomes the element's text,
    /// and the element's name comes from whichever property refers to this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgId_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Another single-text wrapper. Its Value is written as the text of the referring element, not
    /// as a nested child.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChkImgFormat_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
