/*
 * Declares the XML data types and message contracts for a Ping operation and for fault records,
 * all bound to one XML namespace. FaultMsgRec_CType holds a fixed sequence of fault detail
 * elements, followed by an open slot for extra elements in the same namespace. Many small types
 * wrap a single string as element text; InstRtId_Type adds two attributes to its text. PingRequest
 * and PingResponse wrap their bodies in named elements and carry the content as raw XmlElement
 * arrays, so callers build and read that XML themselves.
 */
namespace Jalvitor.Integration.Jxchange.JxCheckImage {
    /// <summary>
    /// Every type in this namespace shares this XmlType namespace, so XmlSerializer reads and
    /// writes their elements qualified by it; a type whose namespace differs from its peer's no
    /// longer matches the incoming elements. Serializable is separate from XmlSerializer, which
    /// does not require it.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultMsgRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The private fields back the public properties below, one field per serialized member.
        /// </summary>
        private FaultErrCode_Type errCodeField;
        
        private FaultErrCat_Type errCatField;
        
        private FaultErrDesc_Type errDescField;
        
        private FaultErrElem_Type errElemField;
        
        private FaultErrElemVal_Type errElemValField;
        
        private FaultErrLoc_Type errLocField;
        
        private FaultVer_1_CType ver_1Field;
        
        /// <summary>
        /// Backing store for Any; it is an array because any number of unmatched elements can
        /// appear.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values 0 through 7 fix the element sequence on the wire. Once any member of a
        /// type sets Order, XmlSerializer requires every serialized member of that type to set it,
        /// so a new member needs an Order too, or the serializer throws when it builds the mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=0)]
        public FaultErrCode_Type ErrCode {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=1)]
        public FaultErrCat_Type ErrCat {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=2)]
        public FaultErrDesc_Type ErrDesc {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=3)]
        public FaultErrElem_Type ErrElem {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=4)]
        public FaultErrElemVal_Type ErrElemVal {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElement(Order=5)]
        public FaultErrLoc_Type ErrLoc {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 has position 6, after ErrLoc. Its type, FaultVer_1_CType, declares no serialized
        /// members, so this element carries no content of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order=6)]
        public FaultVer_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// This captures elements in the same namespace that match none of the named members. Order
        /// 7 places them after Ver_1. Elements from other namespaces do not land here;
        /// XmlSerializer reports them as unknown elements instead.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        /// <summary>
        /// INotifyPropertyChanged requires this event, and each type in this namespace declares its
        /// own because every type is sealed and shares no base class.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// With no serialized members, this type reads and writes as an empty element; child elements
    /// found in incoming XML have no member to bind to.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultVer_1_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// FaultVer_6_CType has the same empty shape as FaultVer_1_CType. Nothing in the types shown
    /// here refers to it.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultVer_6_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// A text-only wrapper: the element has no children, and its whole character content maps to
    /// Value.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class ValidConsmProd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        /// <summary>
        /// With XmlText on a string, the element's text becomes this property's value.
        /// XmlSerializer allows at most one XmlText member per type, and a type that has one cannot
        /// also hold XmlElement members.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class ValidConsmName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// FaultVer_5_CType is empty, in the same shape as the other FaultVer types.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultVer_5_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// WorkflowCorrelId_Type carries its value as element text, in the same way as
    /// ValidConsmProd_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class WorkflowCorrelId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultVer_4_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// BusCorrelId_Type is the same text-only wrapper, for the BusCorrelId element type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class BusCorrelId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultVer_3_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// InstEnv_Type is a text-only wrapper; it has no attributes, unlike InstRtId_Type below.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class InstEnv_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// This type pairs element text with attributes, which XML Schema calls simple content with
    /// attributes. For example, an element with JHANull and Rstr attributes and the text body "X"
    /// fills all three members.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class InstRtId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// XmlAttribute names no attribute here, so the member name is used as it stands: the
        /// attribute is JHANull, unqualified by the namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <summary>
        /// Rstr likewise maps to an unqualified attribute named Rstr.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// Value holds the element's text next to the two attributes; attribute members do not
        /// conflict with XmlText the way element members do.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultVer_2_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// FaultjXLogTrackingId_Type and the Fault*_Type classes after it all share the text-only
    /// shape, one class per element type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultjXLogTrackingId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultConsumerProd_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultConsumerName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// FaultAuthenUsrId_Type is text-only and holds a single string as element content.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultAuthenUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultAuditWsId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultAuditUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// PingRs_Type is a text-only wrapper, the response counterpart of PingRq_Type.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PingRs_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Ver_1_CType is empty like FaultVer_1_CType but is a distinct type, so the serializer maps
    /// the two separately.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class Ver_1_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    /// <summary>
    /// PingRq_Type is a text-only wrapper holding the Ping request value as element text.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PingRq_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlText()]
        public string Value {
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// IsWrapped=true places the body members inside a wrapper element named Ping in the shared
    /// namespace. The class is internal, so only code in this assembly can build it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="Ping", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class PingRequest {
        
        /// <summary>
        /// Order 2 only ranks this member against other body members, and this class declares just
        /// one. XmlAnyElement leaves the body as raw elements in the namespace; a null or empty
        /// array yields an empty Ping wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Responses arrive inside a PingResponse wrapper element, and its children in the namespace
    /// are collected into Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    internal sealed class PingResponse {
        
        /// <summary>
        /// Callers must pick the elements they need, such as a PingRs element, out of this array
        /// themselves, since no typed member is bound to them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
