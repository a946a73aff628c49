/*
 * Declares XML-serializable types for a fault message in the TPG/2008 namespace. HdrFault_MType
 * nests one FaultHdr_CType header, a list of fault records, a Ver_1 extension and trailing
 * wildcard elements. FaultHdr_CType lists header fields whose Order values 0 through 19 fix their
 * sequence, with Ver_1 through Ver_6 markers placed between groups of fields. FaultJxVer_Type,
 * FaultErrLoc_Type and FaultErrElemVal_Type each wrap a single string carried as element text.
 * Each class is sealed, marked Serializable and implements INotifyPropertyChanged.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Root of the fault message, in the order header (0), record list (1), Ver_1 (2), then
    /// wildcard content (3); XmlType places the schema type in the TPG/2008 namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HdrFault_MType : INotifyPropertyChanged
    {
        private FaultHdr_CType faultHdrField;
        private FaultMsgRec_CType[] faultRecInfoArrayField;
        private FaultVer_1_CType ver_1Field;
        /// <summary>
        /// Holds raw XmlElement nodes rather than typed objects, so unknown content keeps its
        /// original markup.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable = true writes a missing header as an element marked xsi:nil rather than
        /// leaving the element out.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public FaultHdr_CType FaultHdr { set { } }

        /// <summary>
        /// The list is wrapped in one FaultRecInfoArray element with a FaultMsgRec child per entry.
        /// The wrapper may be nil (IsNullable on XmlArray), but entries may not (IsNullable = false
        /// on XmlArrayItem), so a null entry is never written as a nil FaultMsgRec.
        /// </summary>
        [XmlArray(Order = 1, IsNullable = true)]
        [XmlArrayItem("FaultMsgRec", IsNullable = false)]
        public FaultMsgRec_CType[] FaultRecInfoArray { set { } }

        /// <summary>
        /// Not nullable, unlike the two members before it, so a null Ver_1 is left out instead of
        /// being written as nil.
        /// </summary>
        [XmlElement(Order = 2)]
        public FaultVer_1_CType Ver_1 { set { } }

        /// <summary>
        /// XmlAnyElement takes elements from the TPG/2008 namespace that match no other member, and
        /// Order 3 keeps them after Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public System.Xml.XmlElement[] Any { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Header fields alternate with version markers, and each Ver_n follows the fields placed after
    /// the previous marker. For example, Ver_1 (Order 6) follows the six fields at Orders 0 to 5,
    /// and Ver_2 (8) follows jXLogTrackingId (7).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultHdr_CType : INotifyPropertyChanged
    {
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

        [XmlElement(Order = 0)]
        public FaultJxVer_Type JxVer { set { } }

        [XmlElement(Order = 1)]
        public FaultAuditUsrId_Type AuditUsrId { set { } }

        [XmlElement(Order = 2)]
        public FaultAuditWsId_Type AuditWsId { set { } }

        [XmlElement(Order = 3)]
        public FaultAuthenUsrId_Type AuthenUsrId { set { } }

        [XmlElement(Order = 4)]
        public FaultConsumerName_Type ConsumerName { set { } }

        [XmlElement(Order = 5)]
        public FaultConsumerProd_Type ConsumerProd { set { } }

        [XmlElement(Order = 6)]
        public FaultVer_1_CType Ver_1 { set { } }

        /// <summary>
        /// XmlElement gives no name, so the element name comes from the property and keeps its
        /// lowercase leading j.
        /// </summary>
        [XmlElement(Order = 7)]
        public FaultjXLogTrackingId_Type jXLogTrackingId { set { } }

        [XmlElement(Order = 8)]
        public FaultVer_2_CType Ver_2 { set { } }

        /// <summary>
        /// InstRtId and InstEnv share the group closed by Ver_3 at Order 11.
        /// </summary>
        [XmlElement(Order = 9)]
        public InstRtId_Type InstRtId { set { } }

        [XmlElement(Order = 10)]
        public InstEnv_Type InstEnv { set { } }

        [XmlElement(Order = 11)]
        public FaultVer_3_CType Ver_3 { set { } }

        [XmlElement(Order = 12)]
        public BusCorrelId_Type BusCorrelId { set { } }

        [XmlElement(Order = 13)]
        public FaultVer_4_CType Ver_4 { set { } }

        [XmlElement(Order = 14)]
        public WorkflowCorrelId_Type WorkflowCorrelId { set { } }

        [XmlElement(Order = 15)]
        public FaultVer_5_CType Ver_5 { set { } }

        /// <summary>
        /// ValidConsmName and ValidConsmProd form the last group before Ver_6.
        /// </summary>
        [XmlElement(Order = 16)]
        public ValidConsmName_Type ValidConsmName { set { } }

        [XmlElement(Order = 17)]
        public ValidConsmProd_Type ValidConsmProd { set { } }

        [XmlElement(Order = 18)]
        public FaultVer_6_CType Ver_6 { set { } }

        /// <summary>
        /// Order 19 puts wildcard elements after every named header field, including Ver_6.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
        public System.Xml.XmlElement[] Any { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Simple-content wrapper: Value is written as the element's text, with no attributes, unlike
    /// the JxLoan types that also carry JHANull and Rstr.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultJxVer_Type : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same text-only shape as FaultJxVer_Type.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrLoc_Type : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// Same text-only shape, with the string carried as element text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrElemVal_Type : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) { }
    }
}
