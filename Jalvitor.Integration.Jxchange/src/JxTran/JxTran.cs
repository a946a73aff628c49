/*
 * Describes the structure of a service fault detail as nested XmlSerializer types. The top-level
 * fault holds a header, an array of per-error message records, a version marker and an open slot
 * for extra elements. The header and each message record are in turn built from small types whose
 * only content is element text. Every element member carries an explicit Order, so XmlSerializer
 * writes and expects the children in exactly that sequence.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran {
    
    
    /// <summary>
    /// Top level of the fault detail. Reading starts here: XmlSerializer fills FaultHdr, then the
    /// array of error records, then Ver_1, and finally any leftover elements in the service
    /// namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HdrFault_MType {
        
        private FaultHdr_CType faultHdrField;
        
        private FaultMsgRec_CType[] faultRecInfoArrayField;
        
        private FaultVer_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer requires that either all members of a type have an Order or none do.
        /// Adding a member to this class without one makes building the serializer throw an
        /// exception.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FaultHdr_CType FaultHdr {
            get;
            set;
        }
        
        /// <summary>
        /// Serialized as a FaultRecInfoArray element with one FaultMsgRec child per error. For
        /// example, three errors produce three FaultMsgRec children in array order. Null entries
        /// are skipped, and a null array becomes a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FaultMsgRec", IsNullable=false)]
        public FaultMsgRec_CType[] FaultRecInfoArray {
            get;
            set;
        }
        
        /// <summary>
        /// No IsNullable here, so a null Ver_1 is simply omitted, unlike FaultHdr and the array,
        /// which are written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FaultVer_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Holds any trailing elements in the service namespace that no named member matched. Its
        /// highest Order keeps it after every named element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Fault header fields, each a single child element written in Order 0 through 19. The Ver_1
    /// through Ver_6 markers sit between groups of fields, so a new field must keep its place
    /// relative to the marker that follows it in the sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultHdr_CType {
        
        private FaultJxVer_Type jxVerField;
        
        private FaultAuditUsrId_Type auditUsrIdField;
        
        private FaultAuditWsId_Type auditWsIdField;
        
        private FaultAuthenUsrId_Type authenUsrIdField;
        
        private FaultConsumerName_Type consumerNameField;
        
        private FaultConsumerProd_Type consumerProdField;
        
        private FaultVer_1_CType ver_1Field;
        
        private FaultjXLogTrackingId_Type jXLogTrackingIdField;
        
        private FaultVer_2_CType ver_2Field;
        
        private InstRtId_Type instRtIdField;
        
        private InstEnv_Type instEnvField;
        
        private FaultVer_3_CType ver_3Field;
        
        private BusCorrelId_Type busCorrelIdField;
        
        private FaultVer_4_CType ver_4Field;
        
        private WorkflowCorrelId_Type workflowCorrelIdField;
        
        private FaultVer_5_CType ver_5Field;
        
        private ValidConsmName_Type validConsmNameField;
        
        private ValidConsmProd_Type validConsmProdField;
        
        private FaultVer_6_CType ver_6Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// A null member of this class is left out of the XML, because none of its element members
        /// sets IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FaultJxVer_Type JxVer {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FaultAuditUsrId_Type AuditUsrId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FaultAuditWsId_Type AuditWsId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FaultAuthenUsrId_Type AuthenUsrId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FaultConsumerName_Type ConsumerName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FaultConsumerProd_Type ConsumerProd {
            get;
            set;
        }

        /// <summary>
        /// Ver_1 sits after the first six fields and before jXLogTrackingId; the other Ver members
        /// likewise mark group boundaries further down the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FaultVer_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// This property name starts with a lowercase letter, and XmlSerializer uses the property
        /// name as the element name, so the element is written exactly as jXLogTrackingId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FaultjXLogTrackingId_Type jXLogTrackingId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FaultVer_2_CType Ver_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public InstRtId_Type InstRtId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public InstEnv_Type InstEnv {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public FaultVer_3_CType Ver_3 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public BusCorrelId_Type BusCorrelId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public FaultVer_4_CType Ver_4 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WorkflowCorrelId_Type WorkflowCorrelId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public FaultVer_5_CType Ver_5 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidConsmName_Type ValidConsmName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidConsmProd_Type ValidConsmProd {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public FaultVer_6_CType Ver_6 {
            get;
            set;
        }
        
        /// <summary>
        /// Unmatched elements in the service namespace that come after Ver_6 end up here. Elements
        /// from other namespaces are not collected by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Text-only wrapper: Value is the full element text. The error detail types below follow the
    /// same pattern.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultJxVer_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Used by FaultMsgRec_CType.ErrLoc. Like the other error detail types, it carries only text
    /// and no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrLoc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrElemVal_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrElem_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrCat_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Describes one error within the fault. Its children are read and written as ErrCode, ErrCat,
    /// ErrDesc, ErrElem, ErrElemVal, ErrLoc, Ver_1, and then any extra elements. A null child is
    /// left out of the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultMsgRec_CType {
        
        private FaultErrCode_Type errCodeField;
        
        private FaultErrCat_Type errCatField;
        
        private FaultErrDesc_Type errDescField;
        
        private FaultErrElem_Type errElemField;
        
        private FaultErrElemVal_Type errElemValField;
        
        private FaultErrLoc_Type errLocField;
        
        private FaultVer_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FaultErrCode_Type ErrCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FaultErrCat_Type ErrCat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FaultErrDesc_Type ErrDesc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FaultErrElem_Type ErrElem {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FaultErrElemVal_Type ErrElemVal {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FaultErrLoc_Type ErrLoc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FaultVer_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Extra elements in the service namespace that follow Ver_1 within a single error record
        /// are kept here, separately for each record.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Has no members, so a non-null instance serializes as an empty element whose presence alone
    /// is the information, and a null one writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultVer_1_CType {
    }
}
