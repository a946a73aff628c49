using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private UnusedCrAccr_Type unusedCrAccrField;
        
        private UEInsurAccr_Type uEInsurAccrField;
        
        private Term_CType termField;
        
        private SemiDay2_Type semiDay2Field;
        
        private SemiDay1_Type semiDay1Field;
        
        private RemPmtCnt_Type remPmtCntField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private PmtTerm_Type pmtTermField;
        
        private PmtDayOfMonth_Type pmtDayOfMonthField;
        
        private PmtCode_Type pmtCodeField;
        
        private PmtAmtDue_Type pmtAmtDueField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PIAmt_Type pIAmtField;
        
        private PayoffGoodThruDt_Type payoffGoodThruDtField;
        
        private PastDueAmt_Type pastDueAmtField;
        
        private PartPmtAmt_Type partPmtAmtField;
        
        private OrigBal_Type origBalField;
        
        private OpenDt_Type openDtField;
        
        private OffCode_Type offCodeField;
        
        private NxtSchedPmtDt_Type nxtSchedPmtDtField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private MatDt_Type matDtField;
        
        private LateChgAmt_Type lateChgAmtField;
        
        private LastPmtDt_Type lastPmtDtField;
        
        private IntRate_Type intRateField;
        
        private IntBasis_Type intBasisField;
        
        private CrLifeInsurAccr_Type crLifeInsurAccrField;
        
        private BrCode_Type brCodeField;
        
        private ProdCode_Type prodCodeField;
        
        private AvailCr_Type availCrField;
        
        private AHInsurAccr_Type aHInsurAccrField;
        
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private AcctStat_Type acctStatField;
        
        private AccrBal_Type accrBalField;
        
        private Ver_1_CType ver_1Field;
        
        private CustId_Type custIdField;
        
        private SalesPerson_Type salesPersonField;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private OddDaysIntBasis_Type oddDaysIntBasisField;
        
        private ShortPmtCode_Type shortPmtCodeField;
        
        private Ver_3_CType ver_3Field;
        
        private BatchNum_Type batchNumField;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private TINInfo_CType tINInfoField;
        
        private Ver_4_CType ver_4Field;
        
        private MICRAcctId_Type mICRAcctIdField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UnusedCrAccr_Type UnusedCrAccr {
            get {
                return this.unusedCrAccrField;
            }
            set {
                this.unusedCrAccrField = value;
                this.RaisePropertyChanged("UnusedCrAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UEInsurAccr_Type UEInsurAccr {
            get {
                return this.uEInsurAccrField;
            }
            set {
                this.uEInsurAccrField = value;
                this.RaisePropertyChanged("UEInsurAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Term_CType Term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
                this.RaisePropertyChanged("Term");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SemiDay2_Type SemiDay2 {
            get {
                return this.semiDay2Field;
            }
            set {
                this.semiDay2Field = value;
                this.RaisePropertyChanged("SemiDay2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public SemiDay1_Type SemiDay1 {
            get {
                return this.semiDay1Field;
            }
            set {
                this.semiDay1Field = value;
                this.RaisePropertyChanged("SemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RemPmtCnt_Type RemPmtCnt {
            get {
                return this.remPmtCntField;
            }
            set {
                this.remPmtCntField = value;
                this.RaisePropertyChanged("RemPmtCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PmtTermUnits_Type PmtTermUnits {
            get {
                return this.pmtTermUnitsField;
            }
            set {
                this.pmtTermUnitsField = value;
                this.RaisePropertyChanged("PmtTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PmtTerm_Type PmtTerm {
            get {
                return this.pmtTermField;
            }
            set {
                this.pmtTermField = value;
                this.RaisePropertyChanged("PmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public PmtDayOfMonth_Type PmtDayOfMonth {
            get {
                return this.pmtDayOfMonthField;
            }
            set {
                this.pmtDayOfMonthField = value;
                this.RaisePropertyChanged("PmtDayOfMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public PmtCode_Type PmtCode {
            get {
                return this.pmtCodeField;
            }
            set {
                this.pmtCodeField = value;
                this.RaisePropertyChanged("PmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PmtAmtDue_Type PmtAmtDue {
            get {
                return this.pmtAmtDueField;
            }
            set {
                this.pmtAmtDueField = value;
                this.RaisePropertyChanged("PmtAmtDue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
                this.RaisePropertyChanged("PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
                this.RaisePropertyChanged("PIAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PayoffGoodThruDt_Type PayoffGoodThruDt {
            get {
                return this.payoffGoodThruDtField;
            }
            set {
                this.payoffGoodThruDtField = value;
                this.RaisePropertyChanged("PayoffGoodThruDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PastDueAmt_Type PastDueAmt {
            get {
                return this.pastDueAmtField;
            }
            set {
                this.pastDueAmtField = value;
                this.RaisePropertyChanged("PastDueAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PartPmtAmt_Type PartPmtAmt {
            get {
                return this.partPmtAmtField;
            }
            set {
                this.partPmtAmtField = value;
                this.RaisePropertyChanged("PartPmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public OrigBal_Type OrigBal {
            get {
                return this.origBalField;
            }
            set {
                this.origBalField = value;
                this.RaisePropertyChanged("OrigBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
                this.RaisePropertyChanged("OpenDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public NxtSchedPmtDt_Type NxtSchedPmtDt {
            get {
                return this.nxtSchedPmtDtField;
            }
            set {
                this.nxtSchedPmtDtField = value;
                this.RaisePropertyChanged("NxtSchedPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
                this.RaisePropertyChanged("NxtPayDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
                this.RaisePropertyChanged("MatDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public LateChgAmt_Type LateChgAmt {
            get {
                return this.lateChgAmtField;
            }
            set {
                this.lateChgAmtField = value;
                this.RaisePropertyChanged("LateChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public LastPmtDt_Type LastPmtDt {
            get {
                return this.lastPmtDtField;
            }
            set {
                this.lastPmtDtField = value;
                this.RaisePropertyChanged("LastPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public IntRate_Type IntRate {
            get {
                return this.intRateField;
            }
            set {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public IntBasis_Type IntBasis {
            get {
                return this.intBasisField;
            }
            set {
                this.intBasisField = value;
                this.RaisePropertyChanged("IntBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public CrLifeInsurAccr_Type CrLifeInsurAccr {
            get {
                return this.crLifeInsurAccrField;
            }
            set {
                this.crLifeInsurAccrField = value;
                this.RaisePropertyChanged("CrLifeInsurAccr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public AvailCr_Type AvailCr {
            get {
                return this.availCrField;
            }
            set {
                this.availCrField = value;
                this.RaisePropertyChanged("AvailCr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public AHInsurAccr_Type AHInsurAccr {
            get {
                return this.aHInsurAccrField;
            }
            set {
                this.aHInsurAccrField = value;
                this.RaisePropertyChanged("AHInsurAccr");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            set {
                this.acctTitleArrayField = value;
                this.RaisePropertyChanged("AcctTitleArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
                this.RaisePropertyChanged("AcctStat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public AccrBal_Type AccrBal {
            get {
                return this.accrBalField;
            }
            set {
                this.accrBalField = value;
                this.RaisePropertyChanged("AccrBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
                this.RaisePropertyChanged("SalesPerson");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                this.acctLvlSecCodeField = value;
                this.RaisePropertyChanged("AcctLvlSecCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public OddDaysIntBasis_Type OddDaysIntBasis {
            get {
                return this.oddDaysIntBasisField;
            }
            set {
                this.oddDaysIntBasisField = value;
                this.RaisePropertyChanged("OddDaysIntBasis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public ShortPmtCode_Type ShortPmtCode {
            get {
                return this.shortPmtCodeField;
            }
            set {
                this.shortPmtCodeField = value;
                this.RaisePropertyChanged("ShortPmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public BatchNum_Type BatchNum {
            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
                this.RaisePropertyChanged("BatchNum");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=43)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            get {
                return this.offInfoArrayField;
            }
            set {
                this.offInfoArrayField = value;
                this.RaisePropertyChanged("OffInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public TINInfo_CType TINInfo {
            get {
                return this.tINInfoField;
            }
            set {
                this.tINInfoField = value;
                this.RaisePropertyChanged("TINInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public MICRAcctId_Type MICRAcctId {
            get {
                return this.mICRAcctIdField;
            }
            set {
                this.mICRAcctIdField = value;
                this.RaisePropertyChanged("MICRAcctId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=49)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
