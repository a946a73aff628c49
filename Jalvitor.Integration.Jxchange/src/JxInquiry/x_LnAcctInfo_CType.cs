/*
 * Wraps a LnAcctInfo_CType element together with thirty further child elements, 24 of them ...Desc
 * types, into one complex element for XmlSerializer. Each element member has an explicit Order
 * from 0 to 30, and the Any array takes 31, so children are written in exactly that sequence.
 * Because .NET requires Order on every member once any member has one, a new member must get one
 * too, and its number decides where it appears. No member sets IsNullable, so any member left null
 * is simply omitted from the written XML. Five version elements, Ver_1 to Ver_5, are spread
 * through the sequence rather than grouped.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnAcctInfo_CType {
        
        private LnAcctInfo_CType lnAcctInfoField;
        
        private WatchListDesc_Type watchListDescField;
        
        private SubPrimeLnDesc_Type subPrimeLnDescField;
        
        private StudentLnDesc_Type studentLnDescField;
        
        private PurpDesc_Type purpDescField;
        
        private PrtPastDueNotDesc_Type prtPastDueNotDescField;
        
        private PrtBilNotDesc_Type prtBilNotDescField;
        
        private PrevStatDesc_Type prevStatDescField;
        
        private PrePmtPenDesc_Type prePmtPenDescField;
        
        private HldMailDesc_Type hldMailDescField;
        
        private ExmnrClsfDesc_Type exmnrClsfDescField;
        
        private DeptDesc_Type deptDescField;
        
        private CrRatingDesc_Type crRatingDescField;
        
        private CollatDesc_Type collatDescField;
        
        private AcctClsfDesc_Type acctClsfDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private CurrencyDesc_Type currencyDescField;
        
        private CrScoreDesc_Type crScoreDescField;
        
        private ExcLndPlcyDesc_Type excLndPlcyDescField;
        
        private InvrInsurDesc_Type invrInsurDescField;
        
        private InvrPurpDesc_Type invrPurpDescField;
        
        private PrtcpDesc_Type prtcpDescField;
        
        private Ver_2_CType ver_2Field;
        
        private CrBureauRptDesc_Type crBureauRptDescField;
        
        private FirstStmtFeeDesc_Type firstStmtFeeDescField;
        
        private Ver_3_CType ver_3Field;
        
        private StressRateDesc_Type stressRateDescField;
        
        private Ver_4_CType ver_4Field;
        
        private InvrPropDesc_Type invrPropDescField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// At Order 0, this is the first child written. The description members that follow are its
        /// siblings inside this element, not children of LnAcctInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnAcctInfo_CType LnAcctInfo {
            get {
                return this.lnAcctInfoField;
            }
            set {
                this.lnAcctInfoField = value;
            }
        }
        
        /// <summary>
        /// WatchListDesc through AcctClsfDesc take Orders 1 to 14 in declaration order. Renumbering
        /// any of them changes the sequence of the written children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WatchListDesc_Type WatchListDesc {
            get {
                return this.watchListDescField;
            }
            set {
                this.watchListDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SubPrimeLnDesc_Type SubPrimeLnDesc {
            get {
                return this.subPrimeLnDescField;
            }
            set {
                this.subPrimeLnDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StudentLnDesc_Type StudentLnDesc {
            get {
                return this.studentLnDescField;
            }
            set {
                this.studentLnDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PurpDesc_Type PurpDesc {
            get {
                return this.purpDescField;
            }
            set {
                this.purpDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PrtPastDueNotDesc_Type PrtPastDueNotDesc {
            get {
                return this.prtPastDueNotDescField;
            }
            set {
                this.prtPastDueNotDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PrtBilNotDesc_Type PrtBilNotDesc {
            get {
                return this.prtBilNotDescField;
            }
            set {
                this.prtBilNotDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PrevStatDesc_Type PrevStatDesc {
            get {
                return this.prevStatDescField;
            }
            set {
                this.prevStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PrePmtPenDesc_Type PrePmtPenDesc {
            get {
                return this.prePmtPenDescField;
            }
            set {
                this.prePmtPenDescField = value;
            }
        }
        
        /// <summary>
        /// HldMailDesc_Type holds text only, with no JHANull or Rstr attributes, unlike
        /// HldMailCode_Type, which carries both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public HldMailDesc_Type HldMailDesc {
            get {
                return this.hldMailDescField;
            }
            set {
                this.hldMailDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ExmnrClsfDesc_Type ExmnrClsfDesc {
            get {
                return this.exmnrClsfDescField;
            }
            set {
                this.exmnrClsfDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public DeptDesc_Type DeptDesc {
            get {
                return this.deptDescField;
            }
            set {
                this.deptDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CrRatingDesc_Type CrRatingDesc {
            get {
                return this.crRatingDescField;
            }
            set {
                this.crRatingDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CollatDesc_Type CollatDesc {
            get {
                return this.collatDescField;
            }
            set {
                this.collatDescField = value;
            }
        }
        
        /// <summary>
        /// AcctClsfDesc_Type is also text-only. A null property here omits the element, while a
        /// non-null instance whose Value is null writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public AcctClsfDesc_Type AcctClsfDesc {
            get {
                return this.acctClsfDescField;
            }
            set {
                this.acctClsfDescField = value;
            }
        }
        
        /// <summary>
        /// At Order 15, Custom sits after the fourteen description elements and just before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 16 uses the same Ver_1_CType as AllowTrnActInfo_CType. CurrencyDesc
        /// through PrtcpDesc, at Orders 17 to 22, come between it and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// This opens the run of six description elements written between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public CurrencyDesc_Type CurrencyDesc {
            get {
                return this.currencyDescField;
            }
            set {
                this.currencyDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public CrScoreDesc_Type CrScoreDesc {
            get {
                return this.crScoreDescField;
            }
            set {
                this.crScoreDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ExcLndPlcyDesc_Type ExcLndPlcyDesc {
            get {
                return this.excLndPlcyDescField;
            }
            set {
                this.excLndPlcyDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public InvrInsurDesc_Type InvrInsurDesc {
            get {
                return this.invrInsurDescField;
            }
            set {
                this.invrInsurDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public InvrPurpDesc_Type InvrPurpDesc {
            get {
                return this.invrPurpDescField;
            }
            set {
                this.invrPurpDescField = value;
            }
        }
        
        /// <summary>
        /// PrtcpDesc at Order 22 is the last member before Ver_2. A member meant to go before Ver_2
        /// would need an Order below 23, and later members would shift.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public PrtcpDesc_Type PrtcpDesc {
            get {
                return this.prtcpDescField;
            }
            set {
                this.prtcpDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 23 is followed by CrBureauRptDesc and FirstStmtFeeDesc before Ver_3. Each
        /// Ver_n member has its own type, so one cannot be assigned to another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// CrBureauRptDesc_Type is text-only. The attributed CrBureauRptCode_Type, with JHANull and
        /// Rstr, is not a member of this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public CrBureauRptDesc_Type CrBureauRptDesc {
            get {
                return this.crBureauRptDescField;
            }
            set {
                this.crBureauRptDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public FirstStmtFeeDesc_Type FirstStmtFeeDesc {
            get {
                return this.firstStmtFeeDescField;
            }
            set {
                this.firstStmtFeeDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 at Order 26 is followed by StressRateDesc at 27, Ver_4 at 28, InvrPropDesc at 29
        /// and Ver_5 at 30, alternating version and description elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// StressRateDesc is the only element between Ver_3 and Ver_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public StressRateDesc_Type StressRateDesc {
            get {
                return this.stressRateDescField;
            }
            set {
                this.stressRateDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// InvrPropDesc is the only element between Ver_4 and Ver_5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public InvrPropDesc_Type InvrPropDesc {
            get {
                return this.invrPropDescField;
            }
            set {
                this.invrPropDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_5 at Order 30 is the last named element, so only the Any array is written after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// On read, this collects child elements in the class's schema namespace that match no
        /// named member, and on write it emits them after Ver_5. Elements in other namespaces are
        /// not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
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
