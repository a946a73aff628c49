/*
 * Maps the jXchange request header, its WS-Security credential blocks, an account inquiry request
 * and response, and a search-request header onto XML for XmlSerializer and WCF message contracts.
 * MsgRqHdr_CType and SrchMsgRqHdr_CType each nest a jXchangeHdr_CType and the two credential
 * classes, which in turn wrap a SecurityHeaderType of raw elements. The small *_Type classes hold
 * one value as element text. Nothing here computes anything: every member is a field or a
 * field-backed property, and the wire layout rests entirely on the Order values, namespaces and
 * IsNullable flags. XmlSerializer calls the setters while reading and the getters while writing.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Header block shared by request messages. XmlSerializer writes and reads these elements
    /// strictly in the Order sequence, so reordering the properties changes the wire format. The
    /// Ver_n elements sit between field groups as the schema's version markers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXchangeHdr_CType {
        
        /// <summary>
        /// Each backing field starts null and stays null until set. No property of this class sets
        /// IsNullable, so XmlSerializer leaves a null member's element out rather than writing an
        /// empty or nil one.
        /// </summary>
        private JxVer_Type jxVerField;
        
        private AuditUsrId_Type auditUsrIdField;
        
        private AuditWsId_Type auditWsIdField;
        
        private AuthenUsrId_Type authenUsrIdField;
        
        private ConsumerName_Type consumerNameField;
        
        private ConsumerProd_Type consumerProdField;
        
        /// <summary>
        /// The Ver_n slots sit at fixed Orders: Ver_1 at 6, Ver_2 at 8, Ver_3 at 11, Ver_4 at 13,
        /// Ver_5 at 15 and Ver_6 at 18. A member added inside a group therefore needs an Order
        /// below the next marker, which means raising every later Order, including the wildcard's
        /// 19, by one.
        /// </summary>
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
        
        /// <summary>
        /// Stays null until unmatched jXchange-namespace elements are read; a null or empty array
        /// adds nothing on write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// These properties expose both get and set. XmlSerializer can only serialize a public member that
        /// has both get and set, so without a getter these members are never written or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JxVer_Type JxVer {
            get { return this.jxVerField; }
            set { this.jxVerField = value; }
        }
        
        /// <summary>
        /// Once any member has Order, XmlSerializer requires Order on every element and wildcard
        /// member. A new property added here without Order makes building the serializer for this
        /// type fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AuditUsrId_Type AuditUsrId {
            get { return this.auditUsrIdField; }
            set { this.auditUsrIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuditWsId_Type AuditWsId {
            get { return this.auditWsIdField; }
            set { this.auditWsIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AuthenUsrId_Type AuthenUsrId {
            get { return this.authenUsrIdField; }
            set { this.authenUsrIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConsumerName_Type ConsumerName {
            get { return this.consumerNameField; }
            set { this.consumerNameField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ConsumerProd_Type ConsumerProd {
            get { return this.consumerProdField; }
            set { this.consumerProdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        /// <summary>
        /// The element name comes from the member name, so this lower-case property name is what
        /// appears on the wire, and renaming the property renames the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public jXLogTrackingId_Type jXLogTrackingId {
            get { return this.jXLogTrackingIdField; }
            set { this.jXLogTrackingIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }
        
        /// <summary>
        /// InstRtId_Type adds JHANull and Rstr attributes to its text, unlike the one-string
        /// wrappers around it in this header.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InstRtId_Type InstRtId {
            get { return this.instRtIdField; }
            set { this.instRtIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstEnv_Type InstEnv {
            get { return this.instEnvField; }
            set { this.instEnvField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set { this.ver_3Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BusCorrelId_Type BusCorrelId {
            get { return this.busCorrelIdField; }
            set { this.busCorrelIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_4_CType Ver_4 {
            get { return this.ver_4Field; }
            set { this.ver_4Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WorkflowCorrelId_Type WorkflowCorrelId {
            get { return this.workflowCorrelIdField; }
            set { this.workflowCorrelIdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_5_CType Ver_5 {
            get { return this.ver_5Field; }
            set { this.ver_5Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidConsmName_Type ValidConsmName {
            get { return this.validConsmNameField; }
            set { this.validConsmNameField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidConsmProd_Type ValidConsmProd {
            get { return this.validConsmProdField; }
            set { this.validConsmProdField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_6_CType Ver_6 {
            get { return this.ver_6Field; }
            set { this.ver_6Field = value; }
        }
        
        /// <summary>
        /// Wildcard for elements in this namespace that no named property matches. It must keep the
        /// highest Order so it stays after Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// The simple *_Type wrappers each carry one string as element text. With XmlText, a null Value
    /// gives an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JxVer_Type {
        
        /// <summary>
        /// Each wrapper is its own class so that the XML type it produces gets its own name, since
        /// the type name defaults to the class name.
        /// </summary>
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Used by jXchangeHdr_CType.AuditUsrId at Order 1. The element written for it is named after
    /// that property, not after this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditUsrId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs jXchangeHdr_CType.AuditWsId at Order 2. An AuditWsId_Type whose Value is null still
    /// writes the element, while a null AuditWsId reference omits it entirely.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditWsId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs AuthenUsrId at Order 3, ahead of ConsumerName and ConsumerProd at 4 and 5.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs ConsumerName at Order 4. Like the other wrappers it accepts any string, and
    /// XmlSerializer escapes characters such as ampersand and less-than when writing the text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerName_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs ConsumerProd at Order 5, the last member before the Ver_1 marker.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConsumerProd_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs jXchangeHdr_CType.jXLogTrackingId, the only member between Ver_1 and Ver_2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXLogTrackingId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Attribute members take no part in element Order, so JHANull and Rstr can be added or
    /// reordered without changing the header's element sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InstRtId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// JHANull and Rstr are written as XML attributes on the InstRtId element, and Value is the
        /// element text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs InstEnv at Order 10, directly before the Ver_3 marker at 11.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InstEnv_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs BusCorrelId, the only member between Ver_3 and Ver_4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BusCorrelId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Backs WorkflowCorrelId, the only member between Ver_4 and Ver_5.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WorkflowCorrelId_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// ValidConsmName_Type and ValidConsmProd_Type fill Orders 16 and 17 of jXchangeHdr_CType, the
    /// last group before Ver_6.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ValidConsmName_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ValidConsmProd_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// ActIntent_Type is used by both AcctInqRequest and AcctInqResponse, so a change to it changes
    /// both messages.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ActIntent_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// In this file only IncXtendElemInfo_CType uses this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XtendElem_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// Each instance becomes one IncXtendElemInfo child of the request's IncXtendElemArray, with
    /// XtendElem, Ver_1 and Any at Orders 0 to 2.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncXtendElemInfo_CType {
        
        private XtendElem_Type xtendElemField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable makes a null XtendElem appear as a nil element rather than being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public XtendElem_Type XtendElem {
            get { return this.xtendElemField; }
            set { this.xtendElemField = value; }
        }
        
        /// <summary>
        /// Ver_1 at Order 1 separates the named XtendElem from the wildcard content after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        /// <summary>
        /// Holds extra jXchange-namespace elements after Ver_1. It must remain the last ordered
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Product-level credentials. The Security element is placed in the WS-Security secext
    /// namespace, not the jXchange namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenProdCred_CType {
        
        /// <summary>
        /// When this is null the Security element is left out, because this member does not set
        /// IsNullable.
        /// </summary>
        private SecurityHeaderType securityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", Order=0)]
        public SecurityHeaderType Security {
            get { return this.securityField; }
            set { this.securityField = value; }
        }
    }
    
    /// <summary>
    /// A WS-Security header whose content is kept only as raw elements. Order=0 with an
    /// unrestricted XmlAnyElement accepts child elements from any namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public sealed class SecurityHeaderType {
        
        /// <summary>
        /// Security children stay as raw XmlElement nodes, and nothing here parses or checks them,
        /// so the caller must build the header's child elements as XmlElement objects itself.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// User-level credentials with the same shape as AuthenProdCred_CType. Only the containing
    /// element name differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuthenUsrCred_CType {
        
        private SecurityHeaderType securityField;
        
        /// <summary>
        /// The member-level Namespace overrides the enclosing type's namespace for this one element
        /// only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", Order=0)]
        public SecurityHeaderType Security {
            get { return this.securityField; }
            set { this.securityField = value; }
        }
    }
    
    /// <summary>
    /// Header for single-record requests. The order is the jXchange header, then user credentials,
    /// then product credentials, with Ver_n markers between them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MsgRqHdr_CType {
        
        /// <summary>
        /// A null jXchangeHdr leaves the header element out; nothing here requires it to be
        /// present.
        /// </summary>
        private jXchangeHdr_CType jXchangeHdrField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// User credentials come before product credentials, at Order 2 versus 4, so swapping those
        /// Orders swaps the two blocks on the wire.
        /// </summary>
        private AuthenUsrCred_CType authenUsrCredField;
        
        private Ver_2_CType ver_2Field;
        
        private AuthenProdCred_CType authenProdCredField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            get { return this.jXchangeHdrField; }
            set { this.jXchangeHdrField = value; }
        }
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 take Orders 1, 3 and 5, alternating with the header and the two
        /// credential blocks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AuthenUsrCred_CType AuthenUsrCred {
            get { return this.authenUsrCredField; }
            set { this.authenUsrCredField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AuthenProdCred_CType AuthenProdCred {
            get { return this.authenProdCredField; }
            set { this.authenProdCredField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set { this.ver_3Field = value; }
        }
        
        /// <summary>
        /// Only jXchange-namespace elements are captured here; elements in other namespaces are not
        /// collected into this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Wrapped message contract: the body is emitted inside an AcctInq element in the jXchange
    /// namespace, and the Order values fix the sequence of the members shown. The gaps in numbering
    /// (2, 3, 5, 7, 9) leave the relative order intact, so a new member must take a number that
    /// puts it in the right schema position.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctInqRequest {
        
        /// <summary>
        /// IsNullable on the array means a null array is written as a nil IncXtendElemArray element
        /// rather than left out. Each entry is written as an IncXtendElemInfo child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// WCF writes body members by ascending Order, so Custom at 3 follows IncXtendElemArray at
        /// 2 and comes before AvlBalCalcCode at 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public Custom_CType Custom;
        
        /// <summary>
        /// The XmlSerializer attributes on these fields shape the output only when the operation
        /// uses XmlSerializer formatting for this contract.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public AvlBalCalcCode_Type AvlBalCalcCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Catches elements in the jXchange namespace that match no named member. It carries
        /// Order=9 so it comes after ActIntent and must stay the last member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Wrapped response contract: the body sits inside an AcctInqResponse element. Each record
    /// member is nullable, so members that carry no record are written as xsi:nil elements rather
    /// than omitted.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctInqResponse {
        
        /// <summary>
        /// Because every record member is nullable, a response whose only record is LnAcctInqRec
        /// still writes DepAcctInqRec, TimeDepAcctInqRec and SafeDepAcctInqRec as nil elements
        /// ahead of it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public DepAcctInqRec_CType DepAcctInqRec;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public TimeDepAcctInqRec_CType TimeDepAcctInqRec;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public SafeDepAcctInqRec_CType SafeDepAcctInqRec;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public LnAcctInqRec_CType LnAcctInqRec;
        
        /// <summary>
        /// Custom takes Order 5 here but Order 3 in AcctInqRequest, because each contract numbers
        /// its own members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public Custom_CType Custom;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public TrckAcctInqRec_CType TrckAcctInqRec;
        
        /// <summary>
        /// ActIntent at 9 and ActIntentKey at 10 are written one after the other, after
        /// TrckAcctInqRec at 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// The request has no ActIntentKey member, so this element appears only in the response.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Last body member (Order=12). Any named member added later needs a lower Order, or it
        /// will be written after the wildcard content.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Header for search requests. It matches MsgRqHdr_CType except that MaxRec and Cursor are
    /// inserted after jXchangeHdr, which shifts every later Order by two.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrchMsgRqHdr_CType {
        
        private jXchangeHdr_CType jXchangeHdrField;
        
        /// <summary>
        /// A null MaxRec omits the element, while a MaxRec object whose Value was never set is
        /// written with the text 0.
        /// </summary>
        private MaxRec_Type maxRecField;
        
        /// <summary>
        /// A null Cursor omits the element, while a Cursor object with a null Value writes an empty
        /// one.
        /// </summary>
        private Cursor_Type cursorField;
        
        private Ver_1_CType ver_1Field;
        
        private AuthenUsrCred_CType authenUsrCredField;
        
        private Ver_2_CType ver_2Field;
        
        private AuthenProdCred_CType authenProdCredField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Orders here are jXchangeHdr 0, MaxRec 1, Cursor 2, Ver_1 3, AuthenUsrCred 4, Ver_2
        /// 5, AuthenProdCred 6, Ver_3 7 and Any 8. For example, AuthenUsrCred is at 4 here and at 2
        /// in MsgRqHdr_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public jXchangeHdr_CType jXchangeHdr {
            get { return this.jXchangeHdrField; }
            set { this.jXchangeHdrField = value; }
        }
        
        /// <summary>
        /// Paging limit on records returned. It is written as integer text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MaxRec_Type MaxRec {
            get { return this.maxRecField; }
            set { this.maxRecField = value; }
        }
        
        /// <summary>
        /// Opaque paging position as element text. It stays null when nothing is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Cursor_Type Cursor {
            get { return this.cursorField; }
            set { this.cursorField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AuthenUsrCred_CType AuthenUsrCred {
            get { return this.authenUsrCredField; }
            set { this.authenUsrCredField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public AuthenProdCred_CType AuthenProdCred {
            get { return this.authenProdCredField; }
            set { this.authenProdCredField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set { this.ver_3Field = value; }
        }
        
        /// <summary>
        /// This wildcard has the same namespace restriction as the others and holds Order 8, so it
        /// stays last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
    
    /// <summary>
    /// Integer text content. Because int cannot be null, the value 0 is used whenever nothing has
    /// been set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MaxRec_Type {
        
        /// <summary>
        /// The class has no ValueSpecified member, so XmlSerializer always writes this int as text
        /// and the element cannot be written empty.
        /// </summary>
        private int valueField;
        
        /// <summary>
        /// The text is read as an xs:int, so content such as 10.5, an empty string or a number
        /// above 2147483647 makes deserialization fail rather than produce a value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <summary>
    /// In this file Cursor_Type appears only in SrchMsgRqHdr_CType; MsgRqHdr_CType has no paging
    /// members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Cursor_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
