/*
 * Binds nested record data to and from XML through XmlSerializer; every class here is a passive
 * holder whose properties map by attribute to elements, XML attributes or element text, all in one
 * XML namespace, with no logic beyond field get and set. LnMtgInfo_CType carries coded and
 * identifier elements, while x_LnMtgInfo_CType nests one LnMtgInfo_CType as its first element and
 * follows it with Desc-named elements. The small trailing classes each hold one text value, some
 * with JHANull and Rstr attributes beside it. Both large classes fix their element sequence with
 * Order and end with an Any member that captures elements no property maps.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    /// <summary>
    /// The namespace given here qualifies the XML type and, by default, the element names of its
    /// members, so input in any other namespace will not bind to these properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnMtgInfo_CType {
        
        private AgencyCaseId_Type agencyCaseIdField;
        
        private PredatoryLnCode_Type predatoryLnCodeField;
        
        private FHLBApprCode_Type fHLBApprCodeField;
        
        /// <summary>
        /// Stays null when the wrapper element is absent from the input; readers of this array must
        /// handle null as well as an empty array.
        /// </summary>
        private HousingInfo_CType[] housingInfoArrayField;
        
        private FHLBDocCode_Type fHLBDocCodeField;
        
        private LnFeatureCode_Type lnFeatureCodeField;
        
        private FHAVACode_Type fHAVACodeField;
        
        private FirstHomePur_Type firstHomePurField;
        
        private HOEPAStat_Type hOEPAStatField;
        
        private LnOrigSrcCode_Type lnOrigSrcCodeField;
        
        private FHLBProdCode_Type fHLBProdCodeField;
        
        private FHLBPurpCode_Type fHLBPurpCodeField;
        
        private MERSId_Type mERSIdField;
        
        private MHPriceToOrigPct_Type mHPriceToOrigPctField;
        
        private MoHouseAmt_Type moHouseAmtField;
        
        private MHOccupCode_Type mHOccupCodeField;
        
        private MHNumUnit_Type mHNumUnitField;
        
        private MHYrBuilt_Type mHYrBuiltField;
        
        private MtgInsurCertifId_Type mtgInsurCertifIdField;
        
        private MtgInsurCode_Type mtgInsurCodeField;
        
        private MtgInsurPct_Type mtgInsurPctField;
        
        private MPFCommId_Type mPFCommIdField;
        
        private PledgeLnCode_Type pledgeLnCodeField;
        
        private FHLBPropCode_Type fHLBPropCodeField;
        
        private LnProspectId_Type lnProspectIdField;
        
        private RedDocCode_Type redDocCodeField;
        
        private AvlSecdMktgCode_Type avlSecdMktgCodeField;
        
        private SecdMtgCode_Type secdMtgCodeField;
        
        private ShareNatCrLn_Type shareNatCrLnField;
        
        private FHLBSICInfo_CType[] fHLBSICInfoArrayField;
        
        private SubDebtCode_Type subDebtCodeField;
        
        private SynAgentId_Type synAgentIdField;
        
        private SynMemberId_Type synMemberIdField;
        
        private NumUnit_Type numUnitField;
        
        /// <summary>
        /// Holds the same Ver_1_CType type that x_LnMtgInfo_CType uses, but each class keeps its
        /// own instance, so setting one does not affect the other.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private LnOrignId_Type lnOrignIdField;
        
        private LnOrignCompId_Type lnOrignCompIdField;
        
        private StateApprLicId_Type stateApprLicIdField;
        
        private StateSupvApprLicId_Type stateSupvApprLicIdField;
        
        private ApprDocId_Type apprDocIdField;
        
        private Ver_2_CType ver_2Field;
        
        private HighPriceMtg_Type highPriceMtgField;
        
        private HighPriceMtgRateVar_Type highPriceMtgRateVarField;
        
        private QualMtgCode_Type qualMtgCodeField;
        
        private QualResMtgCode_Type qualResMtgCodeField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Receives elements from this type's namespace that no named property maps, so unmapped
        /// content survives a read followed by a write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null value serialize as an empty element carrying xsi:nil="true"
        /// instead of being omitted; the same holds for every element up to Order 33.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AgencyCaseId_Type AgencyCaseId {
            get { return this.agencyCaseIdField; }
            set { this.agencyCaseIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PredatoryLnCode_Type PredatoryLnCode {
            get { return this.predatoryLnCodeField; }
            set { this.predatoryLnCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FHLBApprCode_Type FHLBApprCode {
            get { return this.fHLBApprCodeField; }
            set { this.fHLBApprCodeField = value; }
        }

        /// <summary>
        /// Serializes as a wrapper element named HousingInfoArray with one HousingInfo child per
        /// entry. A null array omits the wrapper entirely, while an empty array writes an empty
        /// wrapper, so null and empty produce different XML.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HousingInfo")]
        public HousingInfo_CType[] HousingInfoArray {
            get { return this.housingInfoArrayField; }
            set { this.housingInfoArrayField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FHLBDocCode_Type FHLBDocCode {
            get { return this.fHLBDocCodeField; }
            set { this.fHLBDocCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LnFeatureCode_Type LnFeatureCode {
            get { return this.lnFeatureCodeField; }
            set { this.lnFeatureCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FHAVACode_Type FHAVACode {
            get { return this.fHAVACodeField; }
            set { this.fHAVACodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FirstHomePur_Type FirstHomePur {
            get { return this.firstHomePurField; }
            set { this.firstHomePurField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public HOEPAStat_Type HOEPAStat {
            get { return this.hOEPAStatField; }
            set { this.hOEPAStatField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public LnOrigSrcCode_Type LnOrigSrcCode {
            get { return this.lnOrigSrcCodeField; }
            set { this.lnOrigSrcCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FHLBProdCode_Type FHLBProdCode {
            get { return this.fHLBProdCodeField; }
            set { this.fHLBProdCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FHLBPurpCode_Type FHLBPurpCode {
            get { return this.fHLBPurpCodeField; }
            set { this.fHLBPurpCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public MERSId_Type MERSId {
            get { return this.mERSIdField; }
            set { this.mERSIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public MHPriceToOrigPct_Type MHPriceToOrigPct {
            get { return this.mHPriceToOrigPctField; }
            set { this.mHPriceToOrigPctField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public MoHouseAmt_Type MoHouseAmt {
            get { return this.moHouseAmtField; }
            set { this.moHouseAmtField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public MHOccupCode_Type MHOccupCode {
            get { return this.mHOccupCodeField; }
            set { this.mHOccupCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public MHNumUnit_Type MHNumUnit {
            get { return this.mHNumUnitField; }
            set { this.mHNumUnitField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public MHYrBuilt_Type MHYrBuilt {
            get { return this.mHYrBuiltField; }
            set { this.mHYrBuiltField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public MtgInsurCertifId_Type MtgInsurCertifId {
            get { return this.mtgInsurCertifIdField; }
            set { this.mtgInsurCertifIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public MtgInsurCode_Type MtgInsurCode {
            get { return this.mtgInsurCodeField; }
            set { this.mtgInsurCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public MtgInsurPct_Type MtgInsurPct {
            get { return this.mtgInsurPctField; }
            set { this.mtgInsurPctField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public MPFCommId_Type MPFCommId {
            get { return this.mPFCommIdField; }
            set { this.mPFCommIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public PledgeLnCode_Type PledgeLnCode {
            get { return this.pledgeLnCodeField; }
            set { this.pledgeLnCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public FHLBPropCode_Type FHLBPropCode {
            get { return this.fHLBPropCodeField; }
            set { this.fHLBPropCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public LnProspectId_Type LnProspectId {
            get { return this.lnProspectIdField; }
            set { this.lnProspectIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public RedDocCode_Type RedDocCode {
            get { return this.redDocCodeField; }
            set { this.redDocCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public AvlSecdMktgCode_Type AvlSecdMktgCode {
            get { return this.avlSecdMktgCodeField; }
            set { this.avlSecdMktgCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public SecdMtgCode_Type SecdMtgCode {
            get { return this.secdMtgCodeField; }
            set { this.secdMtgCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ShareNatCrLn_Type ShareNatCrLn {
            get { return this.shareNatCrLnField; }
            set { this.shareNatCrLnField = value; }
        }

        /// <summary>
        /// Same wrapper-and-item layout as HousingInfoArray: wrapper FHLBSICInfoArray, children
        /// FHLBSICInfo, null omitted, empty written as an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FHLBSICInfo")]
        public FHLBSICInfo_CType[] FHLBSICInfoArray {
            get { return this.fHLBSICInfoArrayField; }
            set { this.fHLBSICInfoArrayField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public SubDebtCode_Type SubDebtCode {
            get { return this.subDebtCodeField; }
            set { this.subDebtCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public SynAgentId_Type SynAgentId {
            get { return this.synAgentIdField; }
            set { this.synAgentIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public SynMemberId_Type SynMemberId {
            get { return this.synMemberIdField; }
            set { this.synMemberIdField = value; }
        }

        /// <summary>
        /// Last of the nillable elements; everything from Order 34 onward lacks IsNullable, so a
        /// null there simply drops the element rather than writing xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public NumUnit_Type NumUnit {
            get { return this.numUnitField; }
            set { this.numUnitField = value; }
        }

        /// <summary>
        /// Without IsNullable, leaving this null omits the Ver_1 element from output, and an input
        /// that lacks it leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }

        /// <summary>
        /// Serialized as a sibling element that follows Ver_1 in sequence, not as a child of it,
        /// because it is a member of this class rather than of Ver_1_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public LnOrignId_Type LnOrignId {
            get { return this.lnOrignIdField; }
            set { this.lnOrignIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public LnOrignCompId_Type LnOrignCompId {
            get { return this.lnOrignCompIdField; }
            set { this.lnOrignCompIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public StateApprLicId_Type StateApprLicId {
            get { return this.stateApprLicIdField; }
            set { this.stateApprLicIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public StateSupvApprLicId_Type StateSupvApprLicId {
            get { return this.stateSupvApprLicIdField; }
            set { this.stateSupvApprLicIdField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public ApprDocId_Type ApprDocId {
            get { return this.apprDocIdField; }
            set { this.apprDocIdField = value; }
        }

        /// <summary>
        /// Second version marker in the sequence; it comes after ApprDocId at 39 and before
        /// HighPriceMtg at 41, so any new element meant to sit between them needs the later orders
        /// shifted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }

        /// <summary>
        /// Like the other members from Order 34 on, a null here omits the element, whereas the
        /// elements before Ver_1 write an explicit nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public HighPriceMtg_Type HighPriceMtg {
            get { return this.highPriceMtgField; }
            set { this.highPriceMtgField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public HighPriceMtgRateVar_Type HighPriceMtgRateVar {
            get { return this.highPriceMtgRateVarField; }
            set { this.highPriceMtgRateVarField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public QualMtgCode_Type QualMtgCode {
            get { return this.qualMtgCodeField; }
            set { this.qualMtgCodeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public QualResMtgCode_Type QualResMtgCode {
            get { return this.qualResMtgCodeField; }
            set { this.qualResMtgCodeField = value; }
        }

        /// <summary>
        /// Third version marker, directly before Any; members added after it must take orders below
        /// Any's or Any must move up so that it stays last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_3_CType Ver_3 {
            get { return this.ver_3Field; }
            set { this.ver_3Field = value; }
        }

        /// <summary>
        /// Its namespace must stay equal to the type's namespace to collect unmapped sibling
        /// elements; elements from other namespaces are not captured here. On output the held
        /// elements are written after Ver_3, at the end of the sequence, whatever their position in
        /// the original input.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=46)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }

    /// <summary>
    /// Wraps a complete LnMtgInfo_CType and adds Desc-named elements, several of whose names pair
    /// with Code-named elements in the nested object; no property here reads from or checks against
    /// that nested object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnMtgInfo_CType {
        
        /// <summary>
        /// Serializes as a nested LnMtgInfo element containing that class's own ordered sequence,
        /// including its own Any contents.
        /// </summary>
        private LnMtgInfo_CType lnMtgInfoField;
        
        private PredatoryLnDesc_Type predatoryLnDescField;
        
        private FHLBApprDesc_Type fHLBApprDescField;
        
        private FHLBDocDesc_Type fHLBDocDescField;
        
        private LnFeatureDesc_Type lnFeatureDescField;
        
        private FHAVADesc_Type fHAVADescField;
        
        private HOEPAStatDesc_Type hOEPAStatDescField;
        
        private LnOrigSrcDesc_Type lnOrigSrcDescField;
        
        private FHLBProdDesc_Type fHLBProdDescField;
        
        private FHLBPurpDesc_Type fHLBPurpDescField;
        
        private MHOccupDesc_Type mHOccupDescField;
        
        private MtgInsurDesc_Type mtgInsurDescField;
        
        private PledgeLnDesc_Type pledgeLnDescField;
        
        private FHLBPropDesc_Type fHLBPropDescField;
        
        private RedDocDesc_Type redDocDescField;
        
        private AvlSecdMktgDesc_Type avlSecdMktgDescField;
        
        private SecdMtgDesc_Type secdMtgDescField;
        
        private SubDebtDesc_Type subDebtDescField;
        
        /// <summary>
        /// Only element in this class of type Custom_CType; it sits between SubDebtDesc and Ver_1
        /// in the output order.
        /// </summary>
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private QualMtgDesc_Type qualMtgDescField;
        
        private QualResMtgDesc_Type qualResMtgDescField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Separate from the nested LnMtgInfo_CType's Any member: this one gathers unmapped
        /// elements at this outer level only.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// None of this class's elements set IsNullable, so every null property, the nested
        /// LnMtgInfo included, is left out of the XML rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnMtgInfo_CType LnMtgInfo {
            get { return this.lnMtgInfoField; }
            set { this.lnMtgInfoField = value; }
        }

        /// <summary>
        /// Order 1 places this immediately after the whole nested LnMtgInfo element, so all
        /// descriptions follow the full inner sequence instead of interleaving with it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PredatoryLnDesc_Type PredatoryLnDesc {
            get { return this.predatoryLnDescField; }
            set { this.predatoryLnDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FHLBApprDesc_Type FHLBApprDesc {
            get { return this.fHLBApprDescField; }
            set { this.fHLBApprDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FHLBDocDesc_Type FHLBDocDesc {
            get { return this.fHLBDocDescField; }
            set { this.fHLBDocDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LnFeatureDesc_Type LnFeatureDesc {
            get { return this.lnFeatureDescField; }
            set { this.lnFeatureDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FHAVADesc_Type FHAVADesc {
            get { return this.fHAVADescField; }
            set { this.fHAVADescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public HOEPAStatDesc_Type HOEPAStatDesc {
            get { return this.hOEPAStatDescField; }
            set { this.hOEPAStatDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LnOrigSrcDesc_Type LnOrigSrcDesc {
            get { return this.lnOrigSrcDescField; }
            set { this.lnOrigSrcDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FHLBProdDesc_Type FHLBProdDesc {
            get { return this.fHLBProdDescField; }
            set { this.fHLBProdDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FHLBPurpDesc_Type FHLBPurpDesc {
            get { return this.fHLBPurpDescField; }
            set { this.fHLBPurpDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public MHOccupDesc_Type MHOccupDesc {
            get { return this.mHOccupDescField; }
            set { this.mHOccupDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public MtgInsurDesc_Type MtgInsurDesc {
            get { return this.mtgInsurDescField; }
            set { this.mtgInsurDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PledgeLnDesc_Type PledgeLnDesc {
            get { return this.pledgeLnDescField; }
            set { this.pledgeLnDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public FHLBPropDesc_Type FHLBPropDesc {
            get { return this.fHLBPropDescField; }
            set { this.fHLBPropDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RedDocDesc_Type RedDocDesc {
            get { return this.redDocDescField; }
            set { this.redDocDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public AvlSecdMktgDesc_Type AvlSecdMktgDesc {
            get { return this.avlSecdMktgDescField; }
            set { this.avlSecdMktgDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SecdMtgDesc_Type SecdMtgDesc {
            get { return this.secdMtgDescField; }
            set { this.secdMtgDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public SubDebtDesc_Type SubDebtDesc {
            get { return this.subDebtDescField; }
            set { this.subDebtDescField = value; }
        }

        /// <summary>
        /// Orders in this class run 0 to 23 without gaps; the same all-or-none Order rule as in
        /// LnMtgInfo_CType applies to any member added here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Custom_CType Custom {
            get { return this.customField; }
            set { this.customField = value; }
        }

        /// <summary>
        /// Instance independent of LnMtgInfo.Ver_1, although both use Ver_1_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public QualMtgDesc_Type QualMtgDesc {
            get { return this.qualMtgDescField; }
            set { this.qualMtgDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public QualResMtgDesc_Type QualResMtgDesc {
            get { return this.qualResMtgDescField; }
            set { this.qualResMtgDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get { return this.ver_2Field; }
            set { this.ver_2Field = value; }
        }

        /// <summary>
        /// Last in sequence, so captured extra elements are written after Ver_2 on output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }

    /// <summary>
    /// Unlike the single-value Desc classes below, this one also carries JHANull and Rstr as XML
    /// attributes of the same element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LienPositDesc_Type {
        
        /// <summary>
        /// A null value writes no JHANull attribute, and an input element without the attribute
        /// leaves this null.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Mapped as an attribute, so it needs no Order and does not take part in element
        /// sequencing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        /// <summary>
        /// Behaves like JHANull: a null value omits the attribute, and absence on input leaves it
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// Binds the element's character content; a null value writes an element with no text, and
        /// on input the text is read without any trimming or validation here.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Holds only element text; because no attribute members exist, any attributes on the input
    /// element are not bound to this object.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SCRANotDesc_Type {
        
        private string valueField;

        /// <summary>
        /// XmlText maps this string to the element's content, so the whole value lives between the
        /// start and end tags.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Same text-only shape as SCRANotDesc_Type: no attributes are bound, and the value is the
    /// element's content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegRptConvARMDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Text-only holder; the value is neither parsed nor checked, so any string round-trips
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegSeniorLienDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Text-only holder identical in shape to the other single-value Desc classes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RegLTVDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Text-only holder; attributes on the matching input element are not kept.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclRealEstateRptDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Text-only holder, mapped entirely to element content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NAICSDesc_Type {
        
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Same three-member layout as LienPositDesc_Type: two optional attributes and the element
    /// text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnUnvId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Optional attribute; it is written only when non-null, and stays null when absent on
        /// input.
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

        /// <summary>
        /// Element content, kept as a raw string with no length or format check in this class.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    /// <summary>
    /// Same attribute-plus-text layout as LnUnvId_Type and LienPositDesc_Type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MltryLnActType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// Optional attribute, omitted from output when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }

        /// <summary>
        /// Optional attribute, omitted from output when null and left null when missing on input.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }

        /// <summary>
        /// Element text content; set it to null to write an element without text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
