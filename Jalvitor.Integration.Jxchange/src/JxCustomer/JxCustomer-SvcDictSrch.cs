/*
 * Defines the XML shapes for a service-dictionary search call, and for an internet-banking record
 * with its simple value types. A caller fills the public fields of SvcDictSrchRequest, and the WCF
 * message layer writes them as body members in Order sequence. A reply is read back into the
 * matching fields of SvcDictSrchResponse. The record classes keep each value in a private backing
 * field behind a property whose setter stores the value and then calls RaisePropertyChanged, so
 * PropertyChanged listeners hear of each assignment. Element order on the wire comes from the
 * Order numbers, not from the order of declaration.
 */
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

        /// <summary>
        /// The wrapper element takes the field name IncXtendElemArray because XmlArray here gives
        /// no name of its own. Each entry is written as an IncXtendElemInfo element. Renaming the
        /// field therefore changes the wrapper's name on the wire.
        /// </summary>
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

        /// <summary>
        /// Order 2 keeps SvcDictType directly after SvcDictName and ahead of the arrays. Swapping
        /// the two numbers would swap the two elements in the output.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public SvcDictType_Type SvcDictType;

        /// <summary>
        /// The item type and item name match the request's SvcDictFilterArray, but the position
        /// here is Order 3 against 4 in the request. Order numbers only rank members within their
        /// own message, so the two need not agree.
        /// </summary>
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

        /// <summary>
        /// Custom is the last named member of the response body. Fields nested inside it are read
        /// by Custom_CType itself, so the Any array below only collects unmatched siblings at this
        /// level, not unknown children of Custom.
        /// </summary>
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
        /// <summary>
        /// Each backing field is written only by its own property setter, so any change made
        /// through the public API passes through RaisePropertyChanged. The fields start out null,
        /// and a null property is left out of the XML because no member of this class sets
        /// IsNullable.
        /// </summary>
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
        public IntnetInfoRec_CType IntnetInfoRec {
        // The getter returns the stored IntnetInfoRec_CType reference itself. Changing a property
        // on that returned object raises the inner object's PropertyChanged, not this wrapper's.
        get {
            return this.intnetInfoRecField;
        } set {
            // The field is stored before the event fires, so a handler that reads IntnetInfoRec
            // back sees the new value.
            this.intnetInfoRecField = value;
            // The event fires on every assignment, even when the new value is the same reference
            // as the old one or is null. The string must match the property name exactly, because
            // handlers compare against it and the compiler does not check it.
            this.RaisePropertyChanged("IntnetInfoRec");
        } }

        /// <summary>
        /// Orders 1 through 6 place these six elements, one per property, between the nested
        /// IntnetInfoRec and Custom. A schema-ordered reader expects them in exactly that sequence.
        /// </summary>
        [XmlElement(Order = 1)]
        public BillPayProdDesc_Type BillPayProdDesc {
        get {
            return this.billPayProdDescField;
        } set {
            this.billPayProdDescField = value;
            this.RaisePropertyChanged("BillPayProdDesc");
        } }

        [XmlElement(Order = 2)]
        public IntnetIdStatDesc_Type IntnetIdStatDesc {
        get {
            return this.intnetIdStatDescField;
        } set {
            this.intnetIdStatDescField = value;
            this.RaisePropertyChanged("IntnetIdStatDesc");
        } }

        [XmlElement(Order = 3)]
        public AcctViewAvlBalDesc_Type AcctViewAvlBalDesc {
        get {
            return this.acctViewAvlBalDescField;
        } set {
            this.acctViewAvlBalDescField = value;
            this.RaisePropertyChanged("AcctViewAvlBalDesc");
        } }

        [XmlElement(Order = 4)]
        public TrnXferAvlBalDesc_Type TrnXferAvlBalDesc {
        get {
            return this.trnXferAvlBalDescField;
        } set {
            this.trnXferAvlBalDescField = value;
            this.RaisePropertyChanged("TrnXferAvlBalDesc");
        } }

        [XmlElement(Order = 5)]
        public XferAvlBalDesc_Type XferAvlBalDesc {
        get {
            return this.xferAvlBalDescField;
        } set {
            this.xferAvlBalDescField = value;
            this.RaisePropertyChanged("XferAvlBalDesc");
        } }

        [XmlElement(Order = 6)]
        public BillPayAvlBalDesc_Type BillPayAvlBalDesc {
        get {
            return this.billPayAvlBalDescField;
        } set {
            this.billPayAvlBalDescField = value;
            this.RaisePropertyChanged("BillPayAvlBalDesc");
        } }

        [XmlElement(Order = 7)]
        public Custom_CType Custom {
        get {
            return this.customField;
        } set {
            this.customField = value;
            this.RaisePropertyChanged("Custom");
        } }

        /// <summary>
        /// Ver_1 is the last named element here, at Order 8, so it is written after Custom. In
        /// IntnetInfoRec_CType the Ver_1 element sits at Order 32 instead, between EmailArray and
        /// AliasUsrName.
        /// </summary>
        [XmlElement(Order = 8)]
        public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        } set {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        } }

        /// <summary>
        /// Unknown elements in the namespace land here. This works only because its Order, 9, comes
        /// after every named element.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        public System.Xml.XmlElement[] Any {
        // On read, the serializer fills Any with each element in the namespace that no named
        // property matched. On write, those elements are emitted again at the end, so a record
        // that is read and then written back keeps them.
        get {
            return this.anyField;
        } set {
            this.anyField = value;
            this.RaisePropertyChanged("Any");
        } }

        /// <summary>
        /// This is a field-like event, so each instance holds its own list of handlers. Subscribing
        /// to this wrapper does not report changes made inside the nested IntnetInfoRec_CType.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter above calls this after storing its field. It is protected in a sealed class,
        /// so in practice only this class's own setters reach it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler list is copied to a local first. If another thread removes the last
            // handler between the null test and the call, the local copy is still invoked and no
            // NullReferenceException occurs.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, nothing happens. An object just created by the serializer has
            // no subscribers yet, so reading XML into it raises no events.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, with this object as sender.
                // The field is already stored, so if a handler throws, the exception leaves the
                // setter but the new value stays.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This record holds the online-banking settings for one customer. Its elements must appear in
    /// the Order sequence 0 through 41, or schema-ordered readers will reject or misplace them.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntnetInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// There are forty-two backing fields, one per property, matching Order 0 through 41. The
        /// two array fields hold the caller's array as given, so replacing an item inside it raises
        /// nothing; only assigning a new array through the property does.
        /// </summary>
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

        /// <summary>
        /// Properties in this record use plain XmlElement without IsNullable. A null property
        /// therefore writes no element at all, unlike the message members above, which write a nil
        /// element for null.
        /// </summary>
        [XmlElement(Order = 0)]
        public BillPayAlw_Type BillPayAlw {
        get {
            return this.billPayAlwField;
        } set {
            this.billPayAlwField = value;
            // This is the same store-then-notify step used by each setter in this class. The field
            // changes first, then listeners receive the name BillPayAlw.
            this.RaisePropertyChanged("BillPayAlw");
        } }

        [XmlElement(Order = 1)]
        public CrtPswdIdChngLtr_Type CrtPswdIdChngLtr {
        get {
            return this.crtPswdIdChngLtrField;
        } set {
            this.crtPswdIdChngLtrField = value;
            this.RaisePropertyChanged("CrtPswdIdChngLtr");
        } }

        [XmlElement(Order = 2)]
        public BillPayProdCode_Type BillPayProdCode {
        get {
            return this.billPayProdCodeField;
        } set {
            this.billPayProdCodeField = value;
            this.RaisePropertyChanged("BillPayProdCode");
        } }

        [XmlElement(Order = 3)]
        public PrevStmtDspAlw_Type PrevStmtDspAlw {
        get {
            return this.prevStmtDspAlwField;
        } set {
            this.prevStmtDspAlwField = value;
            this.RaisePropertyChanged("PrevStmtDspAlw");
        } }

        [XmlElement(Order = 4)]
        public LnPmtAlw_Type LnPmtAlw {
        get {
            return this.lnPmtAlwField;
        } set {
            this.lnPmtAlwField = value;
            this.RaisePropertyChanged("LnPmtAlw");
        } }

        [XmlElement(Order = 5)]
        public StopPmtInqAlw_Type StopPmtInqAlw {
        get {
            return this.stopPmtInqAlwField;
        } set {
            this.stopPmtInqAlwField = value;
            this.RaisePropertyChanged("StopPmtInqAlw");
        } }

        [XmlElement(Order = 6)]
        public StopPmtAddAlw_Type StopPmtAddAlw {
        get {
            return this.stopPmtAddAlwField;
        } set {
            this.stopPmtAddAlwField = value;
            this.RaisePropertyChanged("StopPmtAddAlw");
        } }

        [XmlElement(Order = 7)]
        public StmtRtnDays_Type StmtRtnDays {
        get {
            return this.stmtRtnDaysField;
        } set {
            this.stmtRtnDaysField = value;
            this.RaisePropertyChanged("StmtRtnDays");
        } }

        [XmlElement(Order = 8)]
        public ClsDspAcctDays_Type ClsDspAcctDays {
        get {
            return this.clsDspAcctDaysField;
        } set {
            this.clsDspAcctDaysField = value;
            this.RaisePropertyChanged("ClsDspAcctDays");
        } }

        [XmlElement(Order = 9)]
        public IntnetIdActStat_Type IntnetIdActStat {
        get {
            return this.intnetIdActStatField;
        } set {
            this.intnetIdActStatField = value;
            this.RaisePropertyChanged("IntnetIdActStat");
        } }

        [XmlElement(Order = 10)]
        public IntnetFinInstPswdId_Type IntnetFinInstPswdId {
        get {
            return this.intnetFinInstPswdIdField;
        } set {
            this.intnetFinInstPswdIdField = value;
            this.RaisePropertyChanged("IntnetFinInstPswdId");
        } }

        [XmlElement(Order = 11)]
        public EmailNotifType_Type EmailNotifType {
        get {
            return this.emailNotifTypeField;
        } set {
            this.emailNotifTypeField = value;
            this.RaisePropertyChanged("EmailNotifType");
        } }

        [XmlElement(Order = 12)]
        public IntnetIdStat_Type IntnetIdStat {
        get {
            return this.intnetIdStatField;
        } set {
            this.intnetIdStatField = value;
            this.RaisePropertyChanged("IntnetIdStat");
        } }

        [XmlElement(Order = 13)]
        public UpdCustEmailType_Type UpdCustEmailType {
        get {
            return this.updCustEmailTypeField;
        } set {
            this.updCustEmailTypeField = value;
            this.RaisePropertyChanged("UpdCustEmailType");
        } }

        [XmlElement(Order = 14)]
        public EmailRelCust_Type EmailRelCust {
        get {
            return this.emailRelCustField;
        } set {
            this.emailRelCustField = value;
            this.RaisePropertyChanged("EmailRelCust");
        } }

        [XmlElement(Order = 15)]
        public AcctViewAvlBalCode_Type AcctViewAvlBalCode {
        get {
            return this.acctViewAvlBalCodeField;
        } set {
            this.acctViewAvlBalCodeField = value;
            this.RaisePropertyChanged("AcctViewAvlBalCode");
        } }

        [XmlElement(Order = 16)]
        public TrnXferAvlBalCode_Type TrnXferAvlBalCode {
        get {
            return this.trnXferAvlBalCodeField;
        } set {
            this.trnXferAvlBalCodeField = value;
            this.RaisePropertyChanged("TrnXferAvlBalCode");
        } }

        [XmlElement(Order = 17)]
        public XferAvlBalCode_Type XferAvlBalCode {
        get {
            return this.xferAvlBalCodeField;
        } set {
            this.xferAvlBalCodeField = value;
            this.RaisePropertyChanged("XferAvlBalCode");
        } }

        [XmlElement(Order = 18)]
        public BillPayAvlBalCode_Type BillPayAvlBalCode {
        get {
            return this.billPayAvlBalCodeField;
        } set {
            this.billPayAvlBalCodeField = value;
            this.RaisePropertyChanged("BillPayAvlBalCode");
        } }

        /// <summary>
        /// The fee charge account is a complex account identifier rather than a simple value type.
        /// It serializes as a nested element at this position.
        /// </summary>
        [XmlElement(Order = 19)]
        public AccountId_CType FeeChgAcctId {
        // The getter hands back the nested AccountId_CType by reference. A caller that edits it
        // changes this record's content without any PropertyChanged from this record.
        get {
            return this.feeChgAcctIdField;
        } set {
            this.feeChgAcctIdField = value;
            this.RaisePropertyChanged("FeeChgAcctId");
        } }

        [XmlElement(Order = 20)]
        public IntnetMonthAnlysId_Type IntnetMonthAnlysId {
        get {
            return this.intnetMonthAnlysIdField;
        } set {
            this.intnetMonthAnlysIdField = value;
            this.RaisePropertyChanged("IntnetMonthAnlysId");
        } }

        [XmlElement(Order = 21)]
        public IntnetMonthFeeAmt_Type IntnetMonthFeeAmt {
        get {
            return this.intnetMonthFeeAmtField;
        } set {
            this.intnetMonthFeeAmtField = value;
            this.RaisePropertyChanged("IntnetMonthFeeAmt");
        } }

        [XmlElement(Order = 22)]
        public IntnetMonthChgFreq_Type IntnetMonthChgFreq {
        get {
            return this.intnetMonthChgFreqField;
        } set {
            this.intnetMonthChgFreqField = value;
            this.RaisePropertyChanged("IntnetMonthChgFreq");
        } }

        [XmlElement(Order = 23)]
        public FirstAccessDt_Type FirstAccessDt {
        get {
            return this.firstAccessDtField;
        } set {
            this.firstAccessDtField = value;
            this.RaisePropertyChanged("FirstAccessDt");
        } }

        [XmlElement(Order = 24)]
        public LastAccessDt_Type LastAccessDt {
        get {
            return this.lastAccessDtField;
        } set {
            this.lastAccessDtField = value;
            this.RaisePropertyChanged("LastAccessDt");
        } }

        [XmlElement(Order = 25)]
        public LastAccessTime_Type LastAccessTime {
        get {
            return this.lastAccessTimeField;
        } set {
            this.lastAccessTimeField = value;
            this.RaisePropertyChanged("LastAccessTime");
        } }

        [XmlElement(Order = 26)]
        public LastMainDt_Type LastMainDt {
        get {
            return this.lastMainDtField;
        } set {
            this.lastMainDtField = value;
            this.RaisePropertyChanged("LastMainDt");
        } }

        [XmlElement(Order = 27)]
        public BillPayOrigDt_Type BillPayOrigDt {
        get {
            return this.billPayOrigDtField;
        } set {
            this.billPayOrigDtField = value;
            this.RaisePropertyChanged("BillPayOrigDt");
        } }

        [XmlElement(Order = 28)]
        public BillPayTolrCnt_Type BillPayTolrCnt {
        get {
            return this.billPayTolrCntField;
        } set {
            this.billPayTolrCntField = value;
            this.RaisePropertyChanged("BillPayTolrCnt");
        } }

        [XmlElement(Order = 29)]
        public WireCompId_Type WireCompId {
        get {
            return this.wireCompIdField;
        } set {
            this.wireCompIdField = value;
            this.RaisePropertyChanged("WireCompId");
        } }

        /// <summary>
        /// The wrapper element is DspAppInfoArray, and each item is named DspAppInfo. Both names
        /// form part of the wire format.
        /// </summary>
        [XmlArray(Order = 30), XmlArrayItem("DspAppInfo")]
        public DspAppInfo_CType[] DspAppInfoArray {
        // A null array writes no DspAppInfoArray wrapper, because this XmlArray lacks IsNullable.
        // An empty array still writes the wrapper with no items inside.
        get {
            return this.dspAppInfoArrayField;
        } set {
            this.dspAppInfoArrayField = value;
            this.RaisePropertyChanged("DspAppInfoArray");
        } }

        /// <summary>
        /// The wrapper is EmailArray and the items are EmailInfo. The item name does not follow the
        /// wrapper name, so renaming the property alone changes only the wrapper.
        /// </summary>
        [XmlArray(Order = 31), XmlArrayItem("EmailInfo")]
        public EmailInfo_CType[] EmailArray {
        // EmailArray follows DspAppInfoArray at Order 31. On read, the serializer builds a new
        // array from the EmailInfo items and assigns it through this setter.
        get {
            return this.emailArrayField;
        } set {
            this.emailArrayField = value;
            this.RaisePropertyChanged("EmailArray");
        } }

        /// <summary>
        /// Ver_1 sits in the middle of the sequence. Members after it, up to Ver_2 at Order 40, are
        /// a later group of fields, and new fields belong after Ver_2 and before Any.
        /// </summary>
        [XmlElement(Order = 32)]
        public Ver_1_CType Ver_1 {
        // The nested Ver_1_CType comes back by reference. Edits made inside it notify that
        // object's listeners, not this record's.
        get {
            return this.ver_1Field;
        } set {
            this.ver_1Field = value;
            this.RaisePropertyChanged("Ver_1");
        } }

        [XmlElement(Order = 33)]
        public AliasUsrName_Type AliasUsrName {
        get {
            return this.aliasUsrNameField;
        } set {
            this.aliasUsrNameField = value;
            this.RaisePropertyChanged("AliasUsrName");
        } }

        [XmlElement(Order = 34)]
        public IntnetIdState_Type IntnetIdState {
        get {
            return this.intnetIdStateField;
        } set {
            this.intnetIdStateField = value;
            this.RaisePropertyChanged("IntnetIdState");
        } }

        [XmlElement(Order = 35)]
        public LastFailLogInTimeDt_Type LastFailLogInTimeDt {
        get {
            return this.lastFailLogInTimeDtField;
        } set {
            this.lastFailLogInTimeDtField = value;
            this.RaisePropertyChanged("LastFailLogInTimeDt");
        } }

        [XmlElement(Order = 36)]
        public SecTokenInUse_Type SecTokenInUse {
        get {
            return this.secTokenInUseField;
        } set {
            this.secTokenInUseField = value;
            this.RaisePropertyChanged("SecTokenInUse");
        } }

        [XmlElement(Order = 37)]
        public IntnetAcptTimeDt_Type IntnetAcptTimeDt {
        get {
            return this.intnetAcptTimeDtField;
        } set {
            this.intnetAcptTimeDtField = value;
            this.RaisePropertyChanged("IntnetAcptTimeDt");
        } }

        [XmlElement(Order = 38)]
        public IntnetOrigPIN_Type IntnetOrigPIN {
        get {
            return this.intnetOrigPINField;
        } set {
            this.intnetOrigPINField = value;
            this.RaisePropertyChanged("IntnetOrigPIN");
        } }

        [XmlElement(Order = 39)]
        public ExtcFldrName_Type ExtcFldrName {
        get {
            return this.extcFldrNameField;
        } set {
            this.extcFldrNameField = value;
            this.RaisePropertyChanged("ExtcFldrName");
        } }

        /// <summary>
        /// Ver_2 at Order 40 is the last named element, directly before the catch-all.
        /// </summary>
        [XmlElement(Order = 40)]
        public Ver_2_CType Ver_2 {
        get {
            return this.ver_2Field;
        } set {
            this.ver_2Field = value;
            this.RaisePropertyChanged("Ver_2");
        } }

        /// <summary>
        /// The catch-all is kept last, at Order 41. Adding a named member requires renumbering this
        /// one so that it still follows.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 41)]
        public System.Xml.XmlElement[] Any {
        // Only elements in the namespace named in the attribute are captured here. Unmatched
        // elements from other namespaces are not stored in Any.
        get {
            return this.anyField;
        } set {
            this.anyField = value;
            this.RaisePropertyChanged("Any");
        } }

        /// <summary>
        /// Each record instance has its own PropertyChanged list. Handlers on this record are not
        /// told about changes inside nested objects such as FeeChgAcctId or Ver_2.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // This is the same local copy as in the wrapper class above. It keeps the handler from
            // turning null between the test and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This simple-value shape is shared by the types below it. The text content holds the value,
    /// and JHANull and Rstr travel as attributes on the same element.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BillPayAlw_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The class holds three strings and nothing else: two attributes and the text. None of
        /// them is checked or converted, so whatever string is set is written as it stands.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;

        /// <summary>
        /// XmlAttribute makes this a plain attribute with no namespace prefix. A null string leaves
        /// the attribute out.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            // Setting JHANull to null removes the attribute on the next write, and it still raises
            // PropertyChanged for JHANull.
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [XmlAttribute]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            // Rstr follows the same attribute rules as JHANull. The order of the two attributes on
            // the element carries no meaning to XML readers.
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// XmlText sends the value as the element's text content, so the element carries no child
        /// elements.
        /// </summary>
        [XmlText]
        public string Value {
        get {
            return this.valueField;
        } set {
            // A null Value leaves the element with no text, while any attributes that are set are
            // still written.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        /// <summary>
        /// Handlers here see changes to this one value element only. The owning IntnetInfoRec_CType
        /// does not forward them.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This has the same three-member shape as BillPayAlw_Type. It remains a class of its own, so
    /// its XML type name, taken from the class name because XmlType gives none, differs from the
    /// others.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrtPswdIdChngLtr_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These are the backing fields for the JHANull and Rstr attributes and the text value.
        /// They are written only by the setters below.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [XmlAttribute]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// This is the text content again. The element that carries it is named by the owning
        /// property, CrtPswdIdChngLtr, not by this class.
        /// </summary>
        [XmlText]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// BillPayProdCode_Type repeats the shape. Within IntnetInfoRec_CType it backs the element at
    /// Order 2, between CrtPswdIdChngLtr and PrevStmtDspAlw.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BillPayProdCode_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [XmlAttribute]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// Value is written as text. Setting it raises PropertyChanged with the name Value, so that
        /// string must stay in step with the property name if either one changes.
        /// </summary>
        [XmlText]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// PrevStmtDspAlw_Type backs Order 3 of IntnetInfoRec_CType and has the same
    /// attribute-plus-text shape as the classes above.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrevStmtDspAlw_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [XmlAttribute]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        [XmlText]
        public string Value {
        get {
            return this.valueField;
        } set {
            // Assigning the same string again still fires the event, because no equality check is
            // made before raising it.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // The copy-then-test step appears in each record class of this file, since each one
            // defines its own event rather than sharing a base class.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
