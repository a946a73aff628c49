/*
 * Models one block of mortgage information as an XML element for XmlSerializer, holding each value
 * as a child element of its own small wrapper type and two lists as wrapped arrays. The Order
 * values 0 through 46 fix the sequence in which children are written: nillable members first, then
 * plain optional ones from Ver_1 on, and the Any array last. Child elements of the same namespace
 * that match no named member are gathered in Any, so reading a document and writing it back keeps
 * them, though they then come after every named member. Beyond the backing fields the class keeps
 * only a change-notification event.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;

    /// <summary>
    /// Sealed and with no constructor of its own, so XmlSerializer creates it through the implicit
    /// public parameterless constructor and then fills the properties one by one as matching
    /// elements arrive; every reference starts null until then.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnMtgInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each property has one backing field, read and written directly with no checks and no
        /// copies, so a caller that gets an array from a property shares the stored array, and
        /// changing its items changes this object.
        /// </summary>
        private AgencyCaseId_Type agencyCaseIdField;
        
        private PredatoryLnCode_Type predatoryLnCodeField;
        
        private FHLBApprCode_Type fHLBApprCodeField;
        
        /// <summary>
        /// Backs HousingInfoArray; null and empty differ on output, since null omits the wrapper
        /// element while an empty array writes a wrapper with no items.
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
        
        /// <summary>
        /// Backs FHLBSICInfoArray, with the same null-versus-empty rule as HousingInfoArray.
        /// </summary>
        private FHLBSICInfo_CType[] fHLBSICInfoArrayField;
        
        private SubDebtCode_Type subDebtCodeField;
        
        private SynAgentId_Type synAgentIdField;
        
        private SynMemberId_Type synMemberIdField;
        
        private NumUnit_Type numUnitField;
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 are child elements of their own types placed between groups of
        /// fields, at Order 34, 40 and 45.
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
        /// Backs Any: raw XmlElement nodes left over after the named members are matched, with
        /// their own attributes and content.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Private delegate behind the PropertyChanged event; XmlSerializer writes only public
        /// members, so it never appears in the XML.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// IsNullable=true, as on every single-element member through Order 33: a null value is
        /// written as an empty element marked xsi:nil rather than left out, so a freshly built
        /// instance writes 32 nil elements, one per nillable member, the two arrays excluded.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AgencyCaseId_Type AgencyCaseId {
            get {
                return this.agencyCaseIdField;
            }
            set {
                this.agencyCaseIdField = value;
            }
        }
        
        /// <summary>
        /// Every member carries a distinct Order; XmlSerializer rejects a class where only some
        /// members have one, so any new property needs its own number in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PredatoryLnCode_Type PredatoryLnCode {
            get {
                return this.predatoryLnCodeField;
            }
            set {
                this.predatoryLnCodeField = value;
            }
        }
        
        /// <summary>
        /// Holds an FHLBApprCode_Type, whose Value, JHANull and Rstr travel as the text and
        /// attributes of this third child element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FHLBApprCode_Type FHLBApprCode {
            get {
                return this.fHLBApprCodeField;
            }
            set {
                this.fHLBApprCodeField = value;
            }
        }
        
        /// <summary>
        /// XmlArray wraps the list in a HousingInfoArray element whose children are named
        /// HousingInfo, so two items write one wrapper holding two HousingInfo elements; the
        /// wrapper has no IsNullable, so a null list is left out rather than marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HousingInfo", IsNullable=false)]
        public HousingInfo_CType[] HousingInfoArray {
            get {
                return this.housingInfoArrayField;
            }
            set {
                this.housingInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// On input, an element carrying xsi:nil sets the property to null, while an element
        /// present without nil creates a new FHLBDocCode_Type even if it has no text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FHLBDocCode_Type FHLBDocCode {
            get {
                return this.fHLBDocCodeField;
            }
            set {
                this.fHLBDocCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LnFeatureCode_Type LnFeatureCode {
            get {
                return this.lnFeatureCodeField;
            }
            set {
                this.lnFeatureCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FHAVACode_Type FHAVACode {
            get {
                return this.fHAVACodeField;
            }
            set {
                this.fHAVACodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FirstHomePur_Type FirstHomePur {
            get {
                return this.firstHomePurField;
            }
            set {
                this.firstHomePurField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public HOEPAStat_Type HOEPAStat {
            get {
                return this.hOEPAStatField;
            }
            set {
                this.hOEPAStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public LnOrigSrcCode_Type LnOrigSrcCode {
            get {
                return this.lnOrigSrcCodeField;
            }
            set {
                this.lnOrigSrcCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FHLBProdCode_Type FHLBProdCode {
            get {
                return this.fHLBProdCodeField;
            }
            set {
                this.fHLBProdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FHLBPurpCode_Type FHLBPurpCode {
            get {
                return this.fHLBPurpCodeField;
            }
            set {
                this.fHLBPurpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public MERSId_Type MERSId {
            get {
                return this.mERSIdField;
            }
            set {
                this.mERSIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public MHPriceToOrigPct_Type MHPriceToOrigPct {
            get {
                return this.mHPriceToOrigPctField;
            }
            set {
                this.mHPriceToOrigPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public MoHouseAmt_Type MoHouseAmt {
            get {
                return this.moHouseAmtField;
            }
            set {
                this.moHouseAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public MHOccupCode_Type MHOccupCode {
            get {
                return this.mHOccupCodeField;
            }
            set {
                this.mHOccupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public MHNumUnit_Type MHNumUnit {
            get {
                return this.mHNumUnitField;
            }
            set {
                this.mHNumUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public MHYrBuilt_Type MHYrBuilt {
            get {
                return this.mHYrBuiltField;
            }
            set {
                this.mHYrBuiltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public MtgInsurCertifId_Type MtgInsurCertifId {
            get {
                return this.mtgInsurCertifIdField;
            }
            set {
                this.mtgInsurCertifIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public MtgInsurCode_Type MtgInsurCode {
            get {
                return this.mtgInsurCodeField;
            }
            set {
                this.mtgInsurCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public MtgInsurPct_Type MtgInsurPct {
            get {
                return this.mtgInsurPctField;
            }
            set {
                this.mtgInsurPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public MPFCommId_Type MPFCommId {
            get {
                return this.mPFCommIdField;
            }
            set {
                this.mPFCommIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public PledgeLnCode_Type PledgeLnCode {
            get {
                return this.pledgeLnCodeField;
            }
            set {
                this.pledgeLnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public FHLBPropCode_Type FHLBPropCode {
            get {
                return this.fHLBPropCodeField;
            }
            set {
                this.fHLBPropCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public LnProspectId_Type LnProspectId {
            get {
                return this.lnProspectIdField;
            }
            set {
                this.lnProspectIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public RedDocCode_Type RedDocCode {
            get {
                return this.redDocCodeField;
            }
            set {
                this.redDocCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public AvlSecdMktgCode_Type AvlSecdMktgCode {
            get {
                return this.avlSecdMktgCodeField;
            }
            set {
                this.avlSecdMktgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public SecdMtgCode_Type SecdMtgCode {
            get {
                return this.secdMtgCodeField;
            }
            set {
                this.secdMtgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ShareNatCrLn_Type ShareNatCrLn {
            get {
                return this.shareNatCrLnField;
            }
            set {
                this.shareNatCrLnField = value;
            }
        }
        
        /// <summary>
        /// Same wrapped-array scheme as HousingInfoArray, with wrapper FHLBSICInfoArray and items
        /// named FHLBSICInfo, placed between ShareNatCrLn and SubDebtCode in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FHLBSICInfo", IsNullable=false)]
        public FHLBSICInfo_CType[] FHLBSICInfoArray {
            get {
                return this.fHLBSICInfoArrayField;
            }
            set {
                this.fHLBSICInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public SubDebtCode_Type SubDebtCode {
            get {
                return this.subDebtCodeField;
            }
            set {
                this.subDebtCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public SynAgentId_Type SynAgentId {
            get {
                return this.synAgentIdField;
            }
            set {
                this.synAgentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public SynMemberId_Type SynMemberId {
            get {
                return this.synMemberIdField;
            }
            set {
                this.synMemberIdField = value;
            }
        }
        
        /// <summary>
        /// Last nillable member; a nil NumUnit element reads back as null here, and a null NumUnit
        /// writes a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public NumUnit_Type NumUnit {
            get {
                return this.numUnitField;
            }
            set {
                this.numUnitField = value;
            }
        }
        
        /// <summary>
        /// First member without IsNullable: from here through Ver_3 a null value writes no element
        /// at all, and a missing element leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public LnOrignId_Type LnOrignId {
            get {
                return this.lnOrignIdField;
            }
            set {
                this.lnOrignIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public LnOrignCompId_Type LnOrignCompId {
            get {
                return this.lnOrignCompIdField;
            }
            set {
                this.lnOrignCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public StateApprLicId_Type StateApprLicId {
            get {
                return this.stateApprLicIdField;
            }
            set {
                this.stateApprLicIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public StateSupvApprLicId_Type StateSupvApprLicId {
            get {
                return this.stateSupvApprLicIdField;
            }
            set {
                this.stateSupvApprLicIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public ApprDocId_Type ApprDocId {
            get {
                return this.apprDocIdField;
            }
            set {
                this.apprDocIdField = value;
            }
        }
        
        /// <summary>
        /// Output follows Order, so Ver_2 always comes after ApprDocId and before HighPriceMtg,
        /// whatever order the properties were assigned in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public HighPriceMtg_Type HighPriceMtg {
            get {
                return this.highPriceMtgField;
            }
            set {
                this.highPriceMtgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public HighPriceMtgRateVar_Type HighPriceMtgRateVar {
            get {
                return this.highPriceMtgRateVarField;
            }
            set {
                this.highPriceMtgRateVarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public QualMtgCode_Type QualMtgCode {
            get {
                return this.qualMtgCodeField;
            }
            set {
                this.qualMtgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public QualResMtgCode_Type QualResMtgCode {
            get {
                return this.qualResMtgCodeField;
            }
            set {
                this.qualResMtgCodeField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 is the last named member; only Any follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Collects child elements in this namespace that match no named member, keeping them as
        /// XmlElement nodes; on output they are written after Ver_3. Elements in other namespaces
        /// are not gathered here, and a null array writes nothing for this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=46)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// Handlers are combined into and removed from the private delegate field; removing a
        /// handler that was never added leaves the list as it was.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedEvent += value;
            }
            remove {
                this.PropertyChangedEvent -= value;
            }
        }
        
        /// <summary>
        /// Copies the delegate to a local before testing it, so a handler removed on another thread
        /// between the test and the call cannot leave a null to invoke; the event arguments carry
        /// only the given property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            // Subscribers run one after another on the calling thread in the order they were
            // added, and an exception from one stops the rest.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
