/*
 * Models a single XML record for XmlSerializer as thirty-six ordered members: thirty-four typed
 * elements, the TrnDescArray wrapper of RmkInfo items, and a trailing catch-all list. Every setter
 * stores into a private backing field and then calls RaisePropertyChanged with the property's own
 * name; that method reads the handler list kept by the explicit PropertyChanged accessors. No
 * element member sets IsNullable, so a null property is left out of the output rather than written
 * as a nil element. The class listens to none of the objects it holds, so only replacing a
 * property raises the event, not changing a child object or an array slot.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field starts as null, so a freshly constructed instance serializes with
        /// none of its child elements until the matching property is assigned.
        /// </summary>
        private Amt_Type amtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private EftType_Type eftTypeField;
        
        private EffDt_Type effDtField;
        
        private SrcCode_Type srcCodeField;

        private BatchNum_Type batchNumField;
        
        private ChkNum_Type chkNumField;
        
        private DrCr_Type drCrField;
        
        /// <summary>
        /// Holds the remark items written under the TrnDescArray wrapper. The property hands out
        /// this same array reference, so writing into one of its slots bypasses the setter and
        /// raises no PropertyChanged.
        /// </summary>
        private RmkInfo_CType[] trnDescArrayField;
        
        private RefDescCode_Type refDescCodeField;
        
        private OffCode_Type offCodeField;
        
        private BrCode_Type brCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private GLInterfaceCode_Type gLInterfaceCodeField;
        
        private RunNum_Type runNumField;
        
        private RtNum_Type rtNumField;
        
        private FltSchedCode_Type fltSchedCodeField;
        
        private FltDays_Type fltDaysField;
        
        private ImgNum_Type imgNumField;
        
        private MemoPostOnly_Type memoPostOnlyField;
        
        private ColBalAmt_Type colBalAmtField;
        
        private AvlBalAmt_Type avlBalAmtField;
        
        private LdgrBalAmt_Type ldgrBalAmtField;
        
        private SrcFundsCode_Type srcFundsCodeField;
        
        /// <summary>
        /// The Ver_1 to Ver_5 fields are interleaved with the other fields. They serialize at their
        /// own fixed positions in the sequence: 25, 27, 29, 32 and 34.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ChkDlvryMthd_Type chkDlvryMthdField;
        
        private Ver_2_CType ver_2Field;
        
        private MemoPostHldOvr_Type memoPostHldOvrField;
        
        private Ver_3_CType ver_3Field;
        
        private EFTTrnId_Type eFTTrnIdField;
        
        private TrnAcptTimeDt_Type trnAcptTimeDtField;
        
        private Ver_4_CType ver_4Field;
        
        private LnSvcTrnCode_Type lnSvcTrnCodeField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// On deserialization this receives elements of the type's namespace that no other member
        /// claims. Its contents are written back out after every typed element.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// XmlSerializer requires that once one member carries an Order value, all element members
        /// do. A new element must therefore get an Order number, and every later number shifts if
        /// it goes in the middle. With the current numbers, Amt is written first, then TrnCodeCode,
        /// EftType and EffDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            // Assigning the same reference again still raises PropertyChanged, because the setter
            // does not compare old and new values.
            set {
                this.amtField = value;
                this.RaisePropertyChanged("Amt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
                this.RaisePropertyChanged("TrnCodeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EftType_Type EftType {
            get {
                return this.eftTypeField;
            }
            set {
                this.eftTypeField = value;
                this.RaisePropertyChanged("EftType");
            }
        }
        
        /// <summary>
        /// EffDt_Type writes its value with the XML date data type. Only the calendar date reaches
        /// the output for this element, never the time of day.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
                this.RaisePropertyChanged("EffDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SrcCode_Type SrcCode {
            get {
                return this.srcCodeField;
            }
            set {
                this.srcCodeField = value;
                this.RaisePropertyChanged("SrcCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BatchNum_Type BatchNum {
            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
                this.RaisePropertyChanged("BatchNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ChkNum_Type ChkNum {
            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
                this.RaisePropertyChanged("ChkNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DrCr_Type DrCr {
            get {
                return this.drCrField;
            }
            set {
                this.drCrField = value;
                this.RaisePropertyChanged("DrCr");
            }
        }
        
        /// <summary>
        /// XmlArray with XmlArrayItem produces one wrapper element named TrnDescArray, holding a
        /// child element named RmkInfo for each array entry in array order. For example, a two-item
        /// array writes TrnDescArray with two RmkInfo children. A null array writes no wrapper at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] TrnDescArray {
            get {
                return this.trnDescArrayField;
            }
            set {
                this.trnDescArrayField = value;
                this.RaisePropertyChanged("TrnDescArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RefDescCode_Type RefDescCode {
            get {
                return this.refDescCodeField;
            }
            set {
                this.refDescCodeField = value;
                this.RaisePropertyChanged("RefDescCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }
        
        /// <summary>
        /// GLCostCtr and GLProdCode use the same element types as the record in
        /// TimeDepRegRptInfo_CType, but here they carry no IsNullable flag. A null value therefore
        /// drops the element instead of writing it as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
                this.RaisePropertyChanged("GLCostCtr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
                this.RaisePropertyChanged("GLProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public GLInterfaceCode_Type GLInterfaceCode {
            get {
                return this.gLInterfaceCodeField;
            }
            set {
                this.gLInterfaceCodeField = value;
                this.RaisePropertyChanged("GLInterfaceCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public RunNum_Type RunNum {
            get {
                return this.runNumField;
            }
            set {
                this.runNumField = value;
                this.RaisePropertyChanged("RunNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RtNum_Type RtNum {
            get {
                return this.rtNumField;
            }
            set {
                this.rtNumField = value;
                this.RaisePropertyChanged("RtNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public FltSchedCode_Type FltSchedCode {
            get {
                return this.fltSchedCodeField;
            }
            set {
                this.fltSchedCodeField = value;
                this.RaisePropertyChanged("FltSchedCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public FltDays_Type FltDays {
            get {
                return this.fltDaysField;
            }
            set {
                this.fltDaysField = value;
                this.RaisePropertyChanged("FltDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ImgNum_Type ImgNum {
            get {
                return this.imgNumField;
            }
            set {
                this.imgNumField = value;
                this.RaisePropertyChanged("ImgNum");
            }
        }
        
        /// <summary>
        /// MemoPostOnly and the three balance amounts after it occupy positions 20 to 23 in a row,
        /// between ImgNum and SrcFundsCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public MemoPostOnly_Type MemoPostOnly {
            get {
                return this.memoPostOnlyField;
            }
            set {
                this.memoPostOnlyField = value;
                this.RaisePropertyChanged("MemoPostOnly");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ColBalAmt_Type ColBalAmt {
            get {
                return this.colBalAmtField;
            }
            set {
                this.colBalAmtField = value;
                this.RaisePropertyChanged("ColBalAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public AvlBalAmt_Type AvlBalAmt {
            get {
                return this.avlBalAmtField;
            }
            set {
                this.avlBalAmtField = value;
                this.RaisePropertyChanged("AvlBalAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public LdgrBalAmt_Type LdgrBalAmt {
            get {
                return this.ldgrBalAmtField;
            }
            set {
                this.ldgrBalAmtField = value;
                this.RaisePropertyChanged("LdgrBalAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public SrcFundsCode_Type SrcFundsCode {
            get {
                return this.srcFundsCodeField;
            }
            set {
                this.srcFundsCodeField = value;
                this.RaisePropertyChanged("SrcFundsCode");
            }
        }
        
        /// <summary>
        /// Ver_1 is pinned at position 25, after SrcFundsCode and before ChkDlvryMthd. Changing its
        /// number moves it within every serialized record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ChkDlvryMthd_Type ChkDlvryMthd {
            get {
                return this.chkDlvryMthdField;
            }
            set {
                this.chkDlvryMthdField = value;
                this.RaisePropertyChanged("ChkDlvryMthd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public MemoPostHldOvr_Type MemoPostHldOvr {
            get {
                return this.memoPostHldOvrField;
            }
            set {
                this.memoPostHldOvrField = value;
                this.RaisePropertyChanged("MemoPostHldOvr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        /// EFTTrnId at 30 and TrnAcptTimeDt at 31 fall between Ver_3 and Ver_4, so they are written
        /// after MemoPostHldOvr.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public EFTTrnId_Type EFTTrnId {
            get {
                return this.eFTTrnIdField;
            }
            set {
                this.eFTTrnIdField = value;
                this.RaisePropertyChanged("EFTTrnId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {
            get {
                return this.trnAcptTimeDtField;
            }
            set {
                this.trnAcptTimeDtField = value;
                this.RaisePropertyChanged("TrnAcptTimeDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public LnSvcTrnCode_Type LnSvcTrnCode {
            get {
                return this.lnSvcTrnCodeField;
            }
            set {
                this.lnSvcTrnCodeField = value;
                this.RaisePropertyChanged("LnSvcTrnCode");
            }
        }
        
        /// <summary>
        /// Ver_5 at position 34 is the last typed element, and only the catch-all list follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        /// <summary>
        /// Order 35 places any captured elements after all typed elements. A null or empty array
        /// adds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=35)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// The explicit accessors add and remove handlers on the private delegate field, which is
        /// the only list RaisePropertyChanged reads. A handler added twice is called twice per
        /// change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField += value;
            }
            remove {
                this.propertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// Called from every setter after the field has been written, so a handler reading the
        /// property sees the new value. The sender passed is this instance, not the child object
        /// that was assigned.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the check and the call on one delegate, so a handler removed on
            // another thread in between cannot turn the call into a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            // With no handlers attached the field is null and the call is skipped. That is always
            // the case for an instance XmlSerializer has just created while it fills in the
            // properties.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
