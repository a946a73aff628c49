/*
 * Defines XML-serializable data classes for a loan regulatory reporting record and the small value
 * wrappers it uses, all in one XML namespace through XmlTypeAttribute. LnRegRptInfo_CType holds
 * one reference per child element, and XmlSerializer writes and reads them in the sequence set by
 * each member's Order. Each wrapper class carries two string attributes, JHANull and Rstr, plus a
 * text value. In every class, each property setter stores the value first and then raises
 * PropertyChanged through RaisePropertyChanged, so any assignment can be observed, including those
 * the serializer makes while deserializing. The five Ver_N elements sit between groups of fields,
 * and the Any array collects leftover elements of the same namespace at the end.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;

    /// <summary>
    /// Reporting record whose element order is fixed by Order 0 through 37. XmlSerializer requires
    /// that once any member uses Order, every serialized member must have it, so a new property
    /// without an Order makes the serializer throw when it is built for this type. No
    /// XmlElementAttribute here gives an ElementName, so each element name equals its property
    /// name, and renaming a property changes the XML it reads and writes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRegRptInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Every backing field starts as null because the class has no constructor or initializers.
        /// On a fresh instance, each IsNullable=true property is written as an empty element marked
        /// xsi:nil="true", while the other properties and the array are left out of the output.
        /// </summary>
        private StdIndustCode_Type stdIndustCodeField;
        
        private NAICSCode_Type nAICSCodeField;
        
        private MltryApp_Type mltryAppField;
        
        private GroupCode_Type groupCodeField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private CRARec_CType cRARecField;
        
        private CallRptCode_Type callRptCodeField;
        
        private Req1098_Type req1098Field;
        
        /// <summary>
        /// The Ver_N fields come between groups of ordinary fields in the same sequence their
        /// properties use: Ver_1 after Req1098, Ver_2 after RegRptConvARMCode, Ver_3 after
        /// SBAApprvDt, Ver_4 after the risk-rate array and Ver_5 last before the open content.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private ExclRealEstateRptCode_Type exclRealEstateRptCodeField;
        
        private SBAGuarPct_Type sBAGuarPctField;
        
        private HMDARpt_Type hMDARptField;
        
        private ARGOProdCode_Type aRGOProdCodeField;
        
        private RegLTVCode_Type regLTVCodeField;
        
        private SrLienAmt_Type srLienAmtField;
        
        private SrLienOrigAmt_Type srLienOrigAmtField;
        
        private RegRiskId_Type regRiskIdField;
        
        private SBAGuarId_Type sBAGuarIdField;
        
        private SBABasisPts_Type sBABasisPtsField;
        
        private RegSeniorLienCode_Type regSeniorLienCodeField;
        
        private RegRptConvARMCode_Type regRptConvARMCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private SCRANotCode_Type sCRANotCodeField;
        
        private SCRABegDt_Type sCRABegDtField;
        
        private SCRAEndDt_Type sCRAEndDtField;
        
        private LnAppId_Type lnAppIdField;
        
        private SBAApprvDt_Type sBAApprvDtField;
        
        private Ver_3_CType ver_3Field;
        
        private RiskRateDt_Type riskRateDtField;
        
        private RiskRateCalcAmt_Type riskRateCalcAmtField;
        
        /// <summary>
        /// Kept as a plain array rather than a list, so adding one entry means building a new array
        /// and assigning it through the property. Only that assignment raises the change event.
        /// </summary>
        private LnRiskRateInfoRec_CType[] lnRiskRateArrayField;
        
        private Ver_4_CType ver_4Field;
        
        private SBACycleStat_Type sBACycleStatField;
        
        private SBAPrevStat_Type sBAPrevStatField;
        
        private RightToCureNotCnt_Type rightToCureNotCntField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Holds elements that no named property matches. It stays null when the input has none.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null value come out as an element with xsi:nil="true" instead of
        /// being left out, and a nil element read back yields null. Order=0 puts this element first
        /// in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StdIndustCode_Type StdIndustCode {
            get {
                return this.stdIndustCodeField;
            }
            set {
                this.stdIndustCodeField = value;
                // The event is raised only after the field holds the new value, so a handler that
                // reads StdIndustCode sees what was just assigned. No equality check is made, so
                // assigning the same reference again still raises the event.
                this.RaisePropertyChanged("StdIndustCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public NAICSCode_Type NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
                this.RaisePropertyChanged("NAICSCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MltryApp_Type MltryApp {
            get {
                return this.mltryAppField;
            }
            set {
                this.mltryAppField = value;
                this.RaisePropertyChanged("MltryApp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public GroupCode_Type GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
                this.RaisePropertyChanged("GroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
                this.RaisePropertyChanged("GLProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
                this.RaisePropertyChanged("GLCostCtr");
            }
        }
        
        /// <summary>
        /// This is the first element without IsNullable. When CRARec is null it is left out of the
        /// XML entirely, and no nil marker is written. An absent element also leaves the property
        /// null when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CRARec_CType CRARec {
            get {
                return this.cRARecField;
            }
            set {
                this.cRARecField = value;
                this.RaisePropertyChanged("CRARec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CallRptCode_Type CallRptCode {
            get {
                return this.callRptCodeField;
            }
            set {
                this.callRptCodeField = value;
                this.RaisePropertyChanged("CallRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public Req1098_Type Req1098 {
            get {
                return this.req1098Field;
            }
            set {
                this.req1098Field = value;
                this.RaisePropertyChanged("Req1098");
            }
        }
        
        /// <summary>
        /// Ver_1 is not nillable either. Setting it to null removes the element from the output,
        /// while the IsNullable elements on either side of it still appear as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ExclRealEstateRptCode_Type ExclRealEstateRptCode {
            get {
                return this.exclRealEstateRptCodeField;
            }
            set {
                this.exclRealEstateRptCodeField = value;
                this.RaisePropertyChanged("ExclRealEstateRptCode");
            }
        }
        
        /// <summary>
        /// Its wrapper type holds a decimal Value, so a guarantee percentage comes through as a
        /// number rather than free text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SBAGuarPct_Type SBAGuarPct {
            get {
                return this.sBAGuarPctField;
            }
            set {
                this.sBAGuarPctField = value;
                this.RaisePropertyChanged("SBAGuarPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public HMDARpt_Type HMDARpt {
            get {
                return this.hMDARptField;
            }
            set {
                this.hMDARptField = value;
                this.RaisePropertyChanged("HMDARpt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ARGOProdCode_Type ARGOProdCode {
            get {
                return this.aRGOProdCodeField;
            }
            set {
                this.aRGOProdCodeField = value;
                this.RaisePropertyChanged("ARGOProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public RegLTVCode_Type RegLTVCode {
            get {
                return this.regLTVCodeField;
            }
            set {
                this.regLTVCodeField = value;
                this.RaisePropertyChanged("RegLTVCode");
            }
        }
        
        /// <summary>
        /// This element and SrLienOrigAmt both hold decimal wrapper types, unlike the string
        /// wrappers used for most of the codes around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SrLienAmt_Type SrLienAmt {
            get {
                return this.srLienAmtField;
            }
            set {
                this.srLienAmtField = value;
                this.RaisePropertyChanged("SrLienAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public SrLienOrigAmt_Type SrLienOrigAmt {
            get {
                return this.srLienOrigAmtField;
            }
            set {
                this.srLienOrigAmtField = value;
                this.RaisePropertyChanged("SrLienOrigAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public RegRiskId_Type RegRiskId {
            get {
                return this.regRiskIdField;
            }
            set {
                this.regRiskIdField = value;
                this.RaisePropertyChanged("RegRiskId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SBAGuarId_Type SBAGuarId {
            get {
                return this.sBAGuarIdField;
            }
            set {
                this.sBAGuarIdField = value;
                this.RaisePropertyChanged("SBAGuarId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public SBABasisPts_Type SBABasisPts {
            get {
                return this.sBABasisPtsField;
            }
            set {
                this.sBABasisPtsField = value;
                this.RaisePropertyChanged("SBABasisPts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public RegSeniorLienCode_Type RegSeniorLienCode {
            get {
                return this.regSeniorLienCodeField;
            }
            set {
                this.regSeniorLienCodeField = value;
                this.RaisePropertyChanged("RegSeniorLienCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public RegRptConvARMCode_Type RegRptConvARMCode {
            get {
                return this.regRptConvARMCodeField;
            }
            set {
                this.regRptConvARMCodeField = value;
                this.RaisePropertyChanged("RegRptConvARMCode");
            }
        }
        
        /// <summary>
        /// Ver_2 marks the end of the group that runs from ExclRealEstateRptCode (Order 10) to
        /// RegRptConvARMCode (Order 21). Like Ver_1, it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// The three SCRA elements, Orders 23 to 25, are each nillable and are written one after
        /// another. Setting one of them does not set or check the other two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public SCRANotCode_Type SCRANotCode {
            get {
                return this.sCRANotCodeField;
            }
            set {
                this.sCRANotCodeField = value;
                this.RaisePropertyChanged("SCRANotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public SCRABegDt_Type SCRABegDt {
            get {
                return this.sCRABegDtField;
            }
            set {
                this.sCRABegDtField = value;
                this.RaisePropertyChanged("SCRABegDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public SCRAEndDt_Type SCRAEndDt {
            get {
                return this.sCRAEndDtField;
            }
            set {
                this.sCRAEndDtField = value;
                this.RaisePropertyChanged("SCRAEndDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public LnAppId_Type LnAppId {
            get {
                return this.lnAppIdField;
            }
            set {
                this.lnAppIdField = value;
                this.RaisePropertyChanged("LnAppId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public SBAApprvDt_Type SBAApprvDt {
            get {
                return this.sBAApprvDtField;
            }
            set {
                this.sBAApprvDtField = value;
                this.RaisePropertyChanged("SBAApprvDt");
            }
        }
        
        /// <summary>
        /// Ver_3 comes after SBAApprvDt. From this point to the end of the class, no element sets
        /// IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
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
        /// From Order 28 onward, a null value means the element is left out. So a caller who wants
        /// RiskRateDt or RiskRateCalcAmt to appear must assign an instance, because null never
        /// produces a nil marker here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public RiskRateDt_Type RiskRateDt {
            get {
                return this.riskRateDtField;
            }
            set {
                this.riskRateDtField = value;
                this.RaisePropertyChanged("RiskRateDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public RiskRateCalcAmt_Type RiskRateCalcAmt {
            get {
                return this.riskRateCalcAmtField;
            }
            set {
                this.riskRateCalcAmtField = value;
                this.RaisePropertyChanged("RiskRateCalcAmt");
            }
        }
        
        /// <summary>
        /// XmlArray writes a LnRiskRateArray wrapper element holding one LnRiskRateInfoRec child
        /// per entry. A null array omits the wrapper, and an empty array writes an empty wrapper.
        /// Because the item attribute has IsNullable=false, a null entry in the array produces no
        /// child element. For example, an array of {a, null, b} serializes as two LnRiskRateInfoRec
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnRiskRateInfoRec", IsNullable=false)]
        public LnRiskRateInfoRec_CType[] LnRiskRateArray {
            get {
                return this.lnRiskRateArrayField;
            }
            set {
                this.lnRiskRateArrayField = value;
                // Changing an element inside the existing array does not raise PropertyChanged.
                // Only replacing the whole array through this setter does.
                this.RaisePropertyChanged("LnRiskRateArray");
            }
        }
        
        /// <summary>
        /// Ver_4 follows the risk-rate array at Order 32 and comes before the two SBA status
        /// elements.
        /// </summary>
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
        public SBACycleStat_Type SBACycleStat {
            get {
                return this.sBACycleStatField;
            }
            set {
                this.sBACycleStatField = value;
                this.RaisePropertyChanged("SBACycleStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public SBAPrevStat_Type SBAPrevStat {
            get {
                return this.sBAPrevStatField;
            }
            set {
                this.sBAPrevStatField = value;
                this.RaisePropertyChanged("SBAPrevStat");
            }
        }
        
        /// <summary>
        /// RightToCureNotCnt sits at Order 35, the last ordinary field before the closing version
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public RightToCureNotCnt_Type RightToCureNotCnt {
            get {
                return this.rightToCureNotCntField;
            }
            set {
                this.rightToCureNotCntField = value;
                this.RaisePropertyChanged("RightToCureNotCnt");
            }
        }
        
        /// <summary>
        /// Ver_5 is the last named element at Order 36. Only the open-content elements of Any come
        /// after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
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
        /// Gets or sets an element of open content.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=37)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // XmlAnyElement with Namespace set gathers only unmatched elements in the same
                // namespace as this type, and places them at Order 37, after every named element.
                // Elements that were read in and kept here are written back in their original
                // order when the object is serialized again.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Subscribers are notified with this instance as sender and the property's name as it
        /// appears in the setter's string literal. The literal is not checked against the real
        /// property name, so renaming a property also requires editing that string.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null test and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously inside the setter. An exception thrown by a handler
                // reaches the caller of the setter after the field has already been changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper for one code value. The two string attributes appear on the element itself, and the
    /// text between its tags is the value. A null attribute string is left off the element, and a
    /// null Value writes an element with no text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NAICSCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Mapped to the JHANull XML attribute. The class only stores and returns this string and
        /// does not check it against Value.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Mapped to the Rstr attribute. Like JHANull, it is stored without any check.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlText maps Value to the element's character content. Only one member of a class may
        /// carry XmlTextAttribute, so Value is the only place for text in this element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Uses the same local-copy pattern as the reporting record. Each wrapper class has its
            // own event, so a handler on a wrapper does not see changes made to the record that
            // holds it, and the reverse is also true.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same layout as NAICSCode_Type: two string attributes and a string text value, with a change
    /// event raised on each assignment.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MltryApp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Because the value is a string, the text is read and written exactly as it appears. Any
        /// parsing or validation is left to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Another string wrapper with the same attribute-and-text layout. It is used by the Req1098
    /// element of the reporting record at Order 8.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Req1098_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper used by ExclRealEstateRptCode, the first element after Ver_1 in the record's
    /// sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclRealEstateRptCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same layout as the string wrappers, except that Value is a decimal. This means the text must
    /// parse as a number when the XML is read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAGuarPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Being a value type, this field starts at 0 rather than null. An instance whose Value was
        /// never set still writes 0 as its text.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// XmlSerializer writes and reads this decimal using XmlConvert rules, which are
        /// independent of culture. For example, 12.5 is always written with a period. Text that is
        /// not a valid decimal makes deserialization throw an InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper used by the HMDARpt element at Order 12. It has the same JHANull and Rstr
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HMDARpt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper used by RegLTVCode at Order 14, which is also nillable in the reporting
    /// record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegLTVCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Stored and returned unchanged. An empty element leaves Value as an empty string, while a
        /// nil element at the record level leaves the whole wrapper null.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal wrapper used by SrLienAmt. It shares the numeric-text rules of SBAGuarPct_Type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrLienAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0. When the record's SrLienAmt property is null, the element is written as
        /// nil instead, so only an assigned wrapper with an unset Value produces the text 0.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Decimal wrapper used by SrLienOrigAmt at Order 16, which immediately follows SrLienAmt in
    /// the record's sequence.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrLienOrigAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0 and is parsed as a decimal when read. This wrapper does not compare it
        /// with the amount held by SrLienAmt_Type.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Like every setter in these classes, this one raises the event even when the new
                // decimal equals the old one. So setting 0 on a fresh instance still notifies
                // handlers.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
