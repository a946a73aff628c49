using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;
using Jalvitor.Integration.Jxchange.JxCustomer;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// The wrapper name and namespace make up the outer request element on the wire. Renaming
    /// either one changes the contract the service matches against.
    /// </summary>
    [MessageContract(WrapperName = "SvcDictSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class SvcDictSrchRequest
    {
        /// <summary>
        /// WCF writes body members in ascending Order, and gaps are allowed. The values 3, 4, 5 and
        /// 7 fix this member's position relative to the others, so changing a number reorders the
        /// XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public ElemName_Type ElemName;

        /// <summary>
        /// XmlArray with IsNullable set writes a null array as an element marked xsi:nil instead of
        /// leaving it out. An empty array still writes an empty wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlArray(IsNullable = true), XmlArrayItem("SvcDictFilterInfo")]
        public SvcDictFilterInfo_CType[] SvcDictFilterArray;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlArray(IsNullable = true), XmlArrayItem("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <summary>
        /// This member has the highest Order, so it comes last. It collects any elements in this
        /// namespace that match no named member, which lets newer fields pass through without a
        /// code change.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// This is the response wrapper that pairs with SvcDictSrchRequest. Its wrapper name is the
    /// request name with "Response" added.
    /// </summary>
    [MessageContract(WrapperName = "SvcDictSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class SvcDictSrchResponse
    {
        /// <summary>
        /// Order 1 places this member first in the body. Nullable members go out as xsi:nil
        /// elements when null rather than being dropped.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public SvcDictName_Type SvcDictName;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public SvcDictType_Type SvcDictType;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlArray(IsNullable = true), XmlArrayItem("SvcDictFilterInfo")]
        public SvcDictFilterInfo_CType[] SvcDictFilterArray;

        /// <summary>
        /// IsNullable = false on the item means a null entry inside the array is skipped. No nil
        /// item element is written for it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlArray(IsNullable = true), XmlArrayItem("SvcDictInfoRec", IsNullable = false)]
        public SvcDictInfoRec_CType[] SvcDictInfoArray;

        /// <summary>
        /// Provider error records come back here, alongside any dictionary records. A caller should
        /// check this array and not treat an empty SvcDictInfoArray as success alone.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlArray(IsNullable = true), XmlArrayItem("SvcPrvdErrInfo", IsNullable = false)]
        public SvcPrvdErrInfo_CType[] x_SvcPrvdErrArray;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 8 keeps the catch-all after every named member, including Custom at 6.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// XmlType puts this record in the same namespace as the message bodies. Without it, the child
    /// elements would not match the names on the wire.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_IntnetInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        private IntnetInfoRec_CType intnetInfoRecField;
        private BillPayProdDesc_Type billPayProdDescField;
        private IntnetIdStatDesc_Type intnetIdStatDescField;
        private AcctViewAvlBalDesc_Type acctViewAvlBalDescField;
        private TrnXferAvlBalDesc_Type trnXferAvlBalDescField;
        private XferAvlBalDesc_Type xferAvlBalDescField;
        private BillPayAvlBalDesc_Type billPayAvlBalDescField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer requires Order on every serialized member once any member uses it. A new
        /// member needs an Order of its own, and Any must stay last.
        /// </summary>
        [XmlElement(Order = 0)]
        public IntnetInfoRec_CType IntnetInfoRec { set { } }

        [XmlElement(Order = 1)]
        public BillPayProdDesc_Type BillPayProdDesc { set { } }

        [XmlElement(Order = 2)]
        public IntnetIdStatDesc_Type IntnetIdStatDesc { set { } }

        [XmlElement(Order = 3)]
        public AcctViewAvlBalDesc_Type AcctViewAvlBalDesc { set { } }

        [XmlElement(Order = 4)]
        public TrnXferAvlBalDesc_Type TrnXferAvlBalDesc { set { } }

        [XmlElement(Order = 5)]
        public XferAvlBalDesc_Type XferAvlBalDesc { set { } }

        [XmlElement(Order = 6)]
        public BillPayAvlBalDesc_Type BillPayAvlBalDesc { set { } }

        [XmlElement(Order = 7)]
        public Custom_CType Custom { set { } }

        [XmlElement(Order = 8)]
        public Ver_1_CType Ver_1 { set { } }

        /// <summary>
        /// Unknown elements in the namespace land here. This works only because its Order, 9, comes
        /// after every named element.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        public System.Xml.XmlElement[] Any { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// This record holds the online-banking settings for one customer. Its elements must appear in
    /// the Order sequence 0 through 41, or schema-ordered readers will reject or misplace them.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        private BillPayAlw_Type billPayAlwField;
        private CrtPswdIdChngLtr_Type crtPswdIdChngLtrField;
        private BillPayProdCode_Type billPayProdCodeField;
        private PrevStmtDspAlw_Type prevStmtDspAlwField;
        private LnPmtAlw_Type lnPmtAlwField;
        private StopPmtInqAlw_Type stopPmtInqAlwField;
        private StopPmtAddAlw_Type stopPmtAddAlwField;
        private StmtRtnDays_Type stmtRtnDaysField;
        private ClsDspAcctDays_Type clsDspAcctDaysField;
        private IntnetIdActStat_Type intnetIdActStatField;
        private IntnetFinInstPswdId_Type intnetFinInstPswdIdField;
        private EmailNotifType_Type emailNotifTypeField;
        private IntnetIdStat_Type intnetIdStatField;
        private UpdCustEmailType_Type updCustEmailTypeField;
        private EmailRelCust_Type emailRelCustField;
        private AcctViewAvlBalCode_Type acctViewAvlBalCodeField;
        private TrnXferAvlBalCode_Type trnXferAvlBalCodeField;
        private XferAvlBalCode_Type xferAvlBalCodeField;
        private BillPayAvlBalCode_Type billPayAvlBalCodeField;
        private AccountId_CType feeChgAcctIdField;
        private IntnetMonthAnlysId_Type intnetMonthAnlysIdField;
        private IntnetMonthFeeAmt_Type intnetMonthFeeAmtField;
        private IntnetMonthChgFreq_Type intnetMonthChgFreqField;
        private FirstAccessDt_Type firstAccessDtField;
        private LastAccessDt_Type lastAccessDtField;
        private LastAccessTime_Type lastAccessTimeField;
        private LastMainDt_Type lastMainDtField;
        private BillPayOrigDt_Type billPayOrigDtField;
        private BillPayTolrCnt_Type billPayTolrCntField;
        private WireCompId_Type wireCompIdField;
        private DspAppInfo_CType[] dspAppInfoArrayField;
        private EmailInfo_CType[] emailArrayField;
        private Ver_1_CType ver_1Field;
        private AliasUsrName_Type aliasUsrNameField;
        private IntnetIdState_Type intnetIdStateField;
        private LastFailLogInTimeDt_Type lastFailLogInTimeDtField;
        private SecTokenInUse_Type secTokenInUseField;
        private IntnetAcptTimeDt_Type intnetAcptTimeDtField;
        private IntnetOrigPIN_Type intnetOrigPINField;
        private ExtcFldrName_Type extcFldrNameField;
        private Ver_2_CType ver_2Field;
        private System.Xml.XmlElement[] anyField;

        [XmlElement(Order = 0)]
        public BillPayAlw_Type BillPayAlw { set { } }

        [XmlElement(Order = 1)]
        public CrtPswdIdChngLtr_Type CrtPswdIdChngLtr { set { } }

        [XmlElement(Order = 2)]
        public BillPayProdCode_Type BillPayProdCode { set { } }

        [XmlElement(Order = 3)]
        public PrevStmtDspAlw_Type PrevStmtDspAlw { set { } }

        [XmlElement(Order = 4)]
        public LnPmtAlw_Type LnPmtAlw { set { } }

        [XmlElement(Order = 5)]
        public StopPmtInqAlw_Type StopPmtInqAlw { set { } }

        [XmlElement(Order = 6)]
        public StopPmtAddAlw_Type StopPmtAddAlw { set { } }

        [XmlElement(Order = 7)]
        public StmtRtnDays_Type StmtRtnDays { set { } }

        [XmlElement(Order = 8)]
        public ClsDspAcctDays_Type ClsDspAcctDays { set { } }

        [XmlElement(Order = 9)]
        public IntnetIdActStat_Type IntnetIdActStat { set { } }

        [XmlElement(Order = 10)]
        public IntnetFinInstPswdId_Type IntnetFinInstPswdId { set { } }

        [XmlElement(Order = 11)]
        public EmailNotifType_Type EmailNotifType { set { } }

        [XmlElement(Order = 12)]
        public IntnetIdStat_Type IntnetIdStat { set { } }

        [XmlElement(Order = 13)]
        public UpdCustEmailType_Type UpdCustEmailType { set { } }

        [XmlElement(Order = 14)]
        public EmailRelCust_Type EmailRelCust { set { } }

        [XmlElement(Order = 15)]
        public AcctViewAvlBalCode_Type AcctViewAvlBalCode { set { } }

        [XmlElement(Order = 16)]
        public TrnXferAvlBalCode_Type TrnXferAvlBalCode { set { } }

        [XmlElement(Order = 17)]
        public XferAvlBalCode_Type XferAvlBalCode { set { } }

        [XmlElement(Order = 18)]
        public BillPayAvlBalCode_Type BillPayAvlBalCode { set { } }

        /// <summary>
        /// The fee charge account is a complex account identifier rather than a simple value type.
        /// It serializes as a nested element at this position.
        /// </summary>
        [XmlElement(Order = 19)]
        public AccountId_CType FeeChgAcctId { set { } }

        [XmlElement(Order = 20)]
        public IntnetMonthAnlysId_Type IntnetMonthAnlysId { set { } }

        [XmlElement(Order = 21)]
        public IntnetMonthFeeAmt_Type IntnetMonthFeeAmt { set { } }

        [XmlElement(Order = 22)]
        public IntnetMonthChgFreq_Type IntnetMonthChgFreq { set { } }

        [XmlElement(Order = 23)]
        public FirstAccessDt_Type FirstAccessDt { set { } }

        [XmlElement(Order = 24)]
        public LastAccessDt_Type LastAccessDt { set { } }

        [XmlElement(Order = 25)]
        public LastAccessTime_Type LastAccessTime { set { } }

        [XmlElement(Order = 26)]
        public LastMainDt_Type LastMainDt { set { } }

        [XmlElement(Order = 27)]
        public BillPayOrigDt_Type BillPayOrigDt { set { } }

        [XmlElement(Order = 28)]
        public BillPayTolrCnt_Type BillPayTolrCnt { set { } }

        [XmlElement(Order = 29)]
        public WireCompId_Type WireCompId { set { } }

        /// <summary>
        /// The wrapper element is DspAppInfoArray, and each item is named DspAppInfo. Both names
        /// form part of the wire format.
        /// </summary>
        [XmlArray(Order = 30), XmlArrayItem("DspAppInfo")]
        public DspAppInfo_CType[] DspAppInfoArray { set { } }

        /// <summary>
        /// The wrapper is EmailArray and the items are EmailInfo. The item name does not follow the
        /// wrapper name, so renaming the property alone changes only the wrapper.
        /// </summary>
        [XmlArray(Order = 31), XmlArrayItem("EmailInfo")]
        public EmailInfo_CType[] EmailArray { set { } }

        /// <summary>
        /// Ver_1 sits in the middle of the sequence. Members after it, up to Ver_2 at Order 40, are
        /// a later group of fields, and new fields belong after Ver_2 and before Any.
        /// </summary>
        [XmlElement(Order = 32)]
        public Ver_1_CType Ver_1 { set { } }

        [XmlElement(Order = 33)]
        public AliasUsrName_Type AliasUsrName { set { } }

        [XmlElement(Order = 34)]
        public IntnetIdState_Type IntnetIdState { set { } }

        [XmlElement(Order = 35)]
        public LastFailLogInTimeDt_Type LastFailLogInTimeDt { set { } }

        [XmlElement(Order = 36)]
        public SecTokenInUse_Type SecTokenInUse { set { } }

        [XmlElement(Order = 37)]
        public IntnetAcptTimeDt_Type IntnetAcptTimeDt { set { } }

        [XmlElement(Order = 38)]
        public IntnetOrigPIN_Type IntnetOrigPIN { set { } }

        [XmlElement(Order = 39)]
        public ExtcFldrName_Type ExtcFldrName { set { } }

        [XmlElement(Order = 40)]
        public Ver_2_CType Ver_2 { set { } }

        /// <summary>
        /// The catch-all is kept last, at Order 41. Adding a named member requires renumbering this
        /// one so that it still follows.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 41)]
        public System.Xml.XmlElement[] Any { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }

    /// <summary>
    /// This simple-value shape is shared by the types below it. The text content holds the value,
    /// and JHANull and Rstr travel as attributes on the same element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BillPayAlw_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        /// <summary>
        /// XmlAttribute makes this a plain attribute with no namespace prefix. A null string leaves
        /// the attribute out.
        /// </summary>
        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        /// <summary>
        /// XmlText sends the value as the element's text content, so the element carries no child
        /// elements.
        /// </summary>
        [XmlText]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }

    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrtPswdIdChngLtr_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }

    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BillPayProdCode_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }

    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevStmtDspAlw_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull { set { } }

        [XmlAttribute]
        public string Rstr { set { } }

        [XmlText]
        public string Value { set { } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) { }
    }
}
