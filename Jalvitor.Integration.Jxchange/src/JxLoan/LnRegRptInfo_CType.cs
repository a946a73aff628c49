namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRegRptInfo_CType {
        
        private StdIndustCode_Type stdIndustCodeField;
        
        private NAICSCode_Type nAICSCodeField;
        
        private MltryApp_Type mltryAppField;
        
        private GroupCode_Type groupCodeField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private CRARec_CType cRARecField;
        
        private CallRptCode_Type callRptCodeField;
        
        private Req1098_Type req1098Field;
        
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
        
        private LnRiskRateInfoRec_CType[] lnRiskRateArrayField;
        
        private Ver_4_CType ver_4Field;
        
        private SBACycleStat_Type sBACycleStatField;
        
        private SBAPrevStat_Type sBAPrevStatField;
        
        private RightToCureNotCnt_Type rightToCureNotCntField;
        
        private Ver_5_CType ver_5Field;
        
        private LienPositCode_Type lienPositCodeField;
        
        private Ver_6_CType ver_6Field;
        
        private MltryLnActType_Type mltryLnActTypeField;
        
        private Ver_7_CType ver_7Field;
        
        private FraudSusType_Type fraudSusTypeField;
        
        private Ver_8_CType ver_8Field;
        
        private LnUnvId_Type lnUnvIdField;
        
        private Ver_9_CType ver_9Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StdIndustCode_Type StdIndustCode {
            get {
                return this.stdIndustCodeField;
            }
            set {
                this.stdIndustCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public NAICSCode_Type NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MltryApp_Type MltryApp {
            get {
                return this.mltryAppField;
            }
            set {
                this.mltryAppField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public GroupCode_Type GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CRARec_CType CRARec {
            get {
                return this.cRARecField;
            }
            set {
                this.cRARecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CallRptCode_Type CallRptCode {
            get {
                return this.callRptCodeField;
            }
            set {
                this.callRptCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public Req1098_Type Req1098 {
            get {
                return this.req1098Field;
            }
            set {
                this.req1098Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ExclRealEstateRptCode_Type ExclRealEstateRptCode {
            get {
                return this.exclRealEstateRptCodeField;
            }
            set {
                this.exclRealEstateRptCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SBAGuarPct_Type SBAGuarPct {
            get {
                return this.sBAGuarPctField;
            }
            set {
                this.sBAGuarPctField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public HMDARpt_Type HMDARpt {
            get {
                return this.hMDARptField;
            }
            set {
                this.hMDARptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ARGOProdCode_Type ARGOProdCode {
            get {
                return this.aRGOProdCodeField;
            }
            set {
                this.aRGOProdCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public RegLTVCode_Type RegLTVCode {
            get {
                return this.regLTVCodeField;
            }
            set {
                this.regLTVCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SrLienAmt_Type SrLienAmt {
            get {
                return this.srLienAmtField;
            }
            set {
                this.srLienAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public SrLienOrigAmt_Type SrLienOrigAmt {
            get {
                return this.srLienOrigAmtField;
            }
            set {
                this.srLienOrigAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public RegRiskId_Type RegRiskId {
            get {
                return this.regRiskIdField;
            }
            set {
                this.regRiskIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SBAGuarId_Type SBAGuarId {
            get {
                return this.sBAGuarIdField;
            }
            set {
                this.sBAGuarIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public SBABasisPts_Type SBABasisPts {
            get {
                return this.sBABasisPtsField;
            }
            set {
                this.sBABasisPtsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public RegSeniorLienCode_Type RegSeniorLienCode {
            get {
                return this.regSeniorLienCodeField;
            }
            set {
                this.regSeniorLienCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public RegRptConvARMCode_Type RegRptConvARMCode {
            get {
                return this.regRptConvARMCodeField;
            }
            set {
                this.regRptConvARMCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public SCRANotCode_Type SCRANotCode {
            get {
                return this.sCRANotCodeField;
            }
            set {
                this.sCRANotCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public SCRABegDt_Type SCRABegDt {
            get {
                return this.sCRABegDtField;
            }
            set {
                this.sCRABegDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public SCRAEndDt_Type SCRAEndDt {
            get {
                return this.sCRAEndDtField;
            }
            set {
                this.sCRAEndDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public LnAppId_Type LnAppId {
            get {
                return this.lnAppIdField;
            }
            set {
                this.lnAppIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public SBAApprvDt_Type SBAApprvDt {
            get {
                return this.sBAApprvDtField;
            }
            set {
                this.sBAApprvDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public RiskRateDt_Type RiskRateDt {
            get {
                return this.riskRateDtField;
            }
            set {
                this.riskRateDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public RiskRateCalcAmt_Type RiskRateCalcAmt {
            get {
                return this.riskRateCalcAmtField;
            }
            set {
                this.riskRateCalcAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnRiskRateInfoRec", IsNullable=false)]
        public LnRiskRateInfoRec_CType[] LnRiskRateArray {
            get {
                return this.lnRiskRateArrayField;
            }
            set {
                this.lnRiskRateArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public SBACycleStat_Type SBACycleStat {
            get {
                return this.sBACycleStatField;
            }
            set {
                this.sBACycleStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public SBAPrevStat_Type SBAPrevStat {
            get {
                return this.sBAPrevStatField;
            }
            set {
                this.sBAPrevStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public RightToCureNotCnt_Type RightToCureNotCnt {
            get {
                return this.rightToCureNotCntField;
            }
            set {
                this.rightToCureNotCntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public LienPositCode_Type LienPositCode {
            get {
                return this.lienPositCodeField;
            }
            set {
                this.lienPositCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public MltryLnActType_Type MltryLnActType {
            get {
                return this.mltryLnActTypeField;
            }
            set {
                this.mltryLnActTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public FraudSusType_Type FraudSusType {
            get {
                return this.fraudSusTypeField;
            }
            set {
                this.fraudSusTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public LnUnvId_Type LnUnvId {
            get {
                return this.lnUnvIdField;
            }
            set {
                this.lnUnvIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_9_CType Ver_9 {
            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=45)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
