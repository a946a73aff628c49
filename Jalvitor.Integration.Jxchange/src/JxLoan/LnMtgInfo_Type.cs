/*
 * Defines XML-serializable classes for a loan mortgage information record and for several
 * single-value wrappers it uses, all mapped to one XML namespace through XmlType. Each wrapper
 * class has the same shape: two string attributes, JHANull and Rstr, plus a Value written as the
 * element's text, whose CLR type differs per class (decimal, int or string). LnMtgInfo_CType
 * gathers wrapper-typed elements, two repeating arrays and a catch-all element list, and uses
 * Order values to fix the sequence in which XmlSerializer writes them. Every property setter first
 * stores the new value and then calls the class's own RaisePropertyChanged, so listeners hear
 * about each assignment, even one that repeats the current value. No static state exists, so
 * instances never share data.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;

    /// <summary>
    /// Wrapper whose element text is a decimal, with the JHANull and Rstr strings carried as
    /// attributes on the same element, so it serializes as simple content plus attributes rather
    /// than as child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateAmt_Type : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs JHANull; while it stays null, XmlSerializer writes no JHANull attribute at all
        /// instead of an empty one.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal cannot be null, so a never-assigned instance still serializes with the text
        /// "0"; an absent amount can only be expressed by leaving the whole wrapper out in the
        /// parent, not through this field.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// XmlAttribute maps this string to an attribute of the wrapper element rather than to a
        /// child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            // Stores first and raises afterwards, so a handler that throws leaves the new value
            // already in place and the exception surfaces from the assignment.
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
        /// XmlText makes this decimal the element's text, written and read through XmlConvert with
        /// invariant formatting: 12.50m is written as "12.50" with a dot on every machine culture,
        /// and text that cannot be read as a decimal makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            // Raises PropertyChanged even when the assigned decimal equals the current one, so
            // listeners must not assume every notification means a real change.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Field-like event; handlers added here are the only ones RaisePropertyChanged reaches,
        /// and an object XmlSerializer creates has none, so its deserializing assignments notify
        /// nobody.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// NoInlining keeps the JIT from folding this method into each setter, so it stays a
        /// separate frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the check and the call cannot turn the invocation into a
            // NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the method returns without allocating event arguments, so
            // setters cost little when nothing listens.
            if ((propertyChanged != null)) {
                // Each call allocates fresh PropertyChangedEventArgs whose name is the literal
                // each setter passes, so a renamed property must also have its string updated or
                // listeners will see the old name.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// Same attribute-plus-text shape as RiskRateAmt_Type, but the text stays a string, so no
    /// parsing happens and any text is accepted as is.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBACycleStat_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// When this stays null the element is written with no text content; an empty string and
        /// null are therefore distinct in memory even if they may look alike once written.
        /// </summary>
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

        /// <summary>
        /// Rstr follows the same null-omits-attribute rule as JHANull: only a non-null string
        /// produces the attribute.
        /// </summary>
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
        /// XmlText binds the element's inner text directly to this string with no conversion step,
        /// unlike the decimal and int wrappers.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // The field is assigned before the event fires, so a handler reading Value inside its
            // callback already sees the new string.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot-then-invoke pattern as the other classes, for the same thread-race
            // reason.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
    
    /// <summary>
    /// Member-for-member identical to SBACycleStat_Type; the two are separate types, so a change to
    /// one is not carried over to the other and values must be copied field by field between them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAPrevStat_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Null here means no text is written for the element, the same as in SBACycleStat_Type.
        /// </summary>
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
        /// Plain string text content, read back exactly as the serializer receives it from the
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // Notifies on every assignment, including the ones XmlSerializer makes while filling a
            // freshly created object, though at that point no handler is attached yet.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Snapshot of the handler list so that concurrent unsubscription cannot race the null
            // check below.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper whose element text is an int, otherwise matching the other wrappers' JHANull and
    /// Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RightToCureNotCnt_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Defaults to 0, so an instance that was never assigned still writes the text "0" rather
        /// than leaving the element empty.
        /// </summary>
        private int valueField;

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
        /// The text is read through XmlConvert as an Int32: "5" gives 5, while "1.5" or a value
        /// past Int32 range such as "3000000000" makes deserialization throw instead of rounding or
        /// truncating.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            // Assigning the same count twice raises two notifications, because no equality check
            // guards the call.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy of the delegate keeps the invocation consistent even if the subscriber
            // list changes concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// Record class made of wrapper-typed elements, the HousingInfo and FHLBSICInfo arrays and a
    /// final catch-all list; because its members carry Order values, XmlSerializer requires every
    /// serialized member here to have one, so a new property without an Order makes building the
    /// serializer throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnMtgInfo_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every reference-typed backing field starts null, so a new instance writes each element
        /// marked IsNullable as an xsi:nil element and simply skips the elements that lack that
        /// setting.
        /// </summary>
        private AgencyCaseId_Type agencyCaseIdField;
        
        private PredatoryLnCode_Type predatoryLnCodeField;
        
        private FHLBApprCode_Type fHLBApprCodeField;
        
        /// <summary>
        /// Backs the HousingInfo list; null and an empty array serialize differently, since null
        /// drops the wrapper element while an empty array writes an empty HousingInfoArray element.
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
        /// Backs the second repeating list, following the same null-versus-empty rule as
        /// housingInfoArrayField.
        /// </summary>
        private FHLBSICInfo_CType[] fHLBSICInfoArrayField;
        
        private SubDebtCode_Type subDebtCodeField;
        
        private SynAgentId_Type synAgentIdField;
        
        private SynMemberId_Type synMemberIdField;
        
        private NumUnit_Type numUnitField;
        
        /// <summary>
        /// From here to the end of the element list the properties carry no IsNullable, so their
        /// null values are omitted from the output instead of written as nil.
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
        /// Holds elements in the record's namespace that match no named member, so unknown content
        /// can be kept and written back rather than being dropped.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true means a null AgencyCaseId is still written as an element carrying
        /// xsi:nil="true", and such a nil element reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AgencyCaseId_Type AgencyCaseId {
            get {
                return this.agencyCaseIdField;
            }
            set {
                this.agencyCaseIdField = value;
                this.RaisePropertyChanged("AgencyCaseId");
            }
        }

        /// <summary>
        /// Order values rise by one per member, and when writing, XmlSerializer emits the elements
        /// strictly in that sequence, from AgencyCaseId at 0 through Any at 46.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PredatoryLnCode_Type PredatoryLnCode {
            get {
                return this.predatoryLnCodeField;
            }
            set {
                this.predatoryLnCodeField = value;
                this.RaisePropertyChanged("PredatoryLnCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FHLBApprCode_Type FHLBApprCode {
            get {
                return this.fHLBApprCodeField;
            }
            set {
                this.fHLBApprCodeField = value;
                this.RaisePropertyChanged("FHLBApprCode");
            }
        }

        /// <summary>
        /// XmlArray with XmlArrayItem writes a HousingInfoArray wrapper element holding one
        /// HousingInfo child per array entry, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HousingInfo")]
        public HousingInfo_CType[] HousingInfoArray {
            get {
                return this.housingInfoArrayField;
            }
            // Only replacing the whole array raises PropertyChanged; writing into an existing
            // array's slots changes the data without any notification.
            set {
                this.housingInfoArrayField = value;
                this.RaisePropertyChanged("HousingInfoArray");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FHLBDocCode_Type FHLBDocCode {
            get {
                return this.fHLBDocCodeField;
            }
            set {
                this.fHLBDocCodeField = value;
                this.RaisePropertyChanged("FHLBDocCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public LnFeatureCode_Type LnFeatureCode {
            get {
                return this.lnFeatureCodeField;
            }
            set {
                this.lnFeatureCodeField = value;
                this.RaisePropertyChanged("LnFeatureCode");
            }
        }

        /// <summary>
        /// Like the other nullable wrappers, this element is present in the output even when unset,
        /// because IsNullable turns null into an xsi:nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FHAVACode_Type FHAVACode {
            get {
                return this.fHAVACodeField;
            }
            set {
                this.fHAVACodeField = value;
                this.RaisePropertyChanged("FHAVACode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FirstHomePur_Type FirstHomePur {
            get {
                return this.firstHomePurField;
            }
            set {
                this.firstHomePurField = value;
                this.RaisePropertyChanged("FirstHomePur");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public HOEPAStat_Type HOEPAStat {
            get {
                return this.hOEPAStatField;
            }
            set {
                this.hOEPAStatField = value;
                this.RaisePropertyChanged("HOEPAStat");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public LnOrigSrcCode_Type LnOrigSrcCode {
            get {
                return this.lnOrigSrcCodeField;
            }
            set {
                this.lnOrigSrcCodeField = value;
                this.RaisePropertyChanged("LnOrigSrcCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FHLBProdCode_Type FHLBProdCode {
            get {
                return this.fHLBProdCodeField;
            }
            set {
                this.fHLBProdCodeField = value;
                this.RaisePropertyChanged("FHLBProdCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FHLBPurpCode_Type FHLBPurpCode {
            get {
                return this.fHLBPurpCodeField;
            }
            set {
                this.fHLBPurpCodeField = value;
                this.RaisePropertyChanged("FHLBPurpCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public MERSId_Type MERSId {
            get {
                return this.mERSIdField;
            }
            set {
                this.mERSIdField = value;
                this.RaisePropertyChanged("MERSId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public MHPriceToOrigPct_Type MHPriceToOrigPct {
            get {
                return this.mHPriceToOrigPctField;
            }
            set {
                this.mHPriceToOrigPctField = value;
                this.RaisePropertyChanged("MHPriceToOrigPct");
            }
        }

        /// <summary>
        /// MoHouseAmt takes position 14 in the written sequence; moving a member means renumbering
        /// Order values so they stay unique and keep the intended sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public MoHouseAmt_Type MoHouseAmt {
            get {
                return this.moHouseAmtField;
            }
            set {
                this.moHouseAmtField = value;
                this.RaisePropertyChanged("MoHouseAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public MHOccupCode_Type MHOccupCode {
            get {
                return this.mHOccupCodeField;
            }
            set {
                this.mHOccupCodeField = value;
                this.RaisePropertyChanged("MHOccupCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public MHNumUnit_Type MHNumUnit {
            get {
                return this.mHNumUnitField;
            }
            set {
                this.mHNumUnitField = value;
                this.RaisePropertyChanged("MHNumUnit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public MHYrBuilt_Type MHYrBuilt {
            get {
                return this.mHYrBuiltField;
            }
            set {
                this.mHYrBuiltField = value;
                this.RaisePropertyChanged("MHYrBuilt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public MtgInsurCertifId_Type MtgInsurCertifId {
            get {
                return this.mtgInsurCertifIdField;
            }
            set {
                this.mtgInsurCertifIdField = value;
                this.RaisePropertyChanged("MtgInsurCertifId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public MtgInsurCode_Type MtgInsurCode {
            get {
                return this.mtgInsurCodeField;
            }
            set {
                this.mtgInsurCodeField = value;
                this.RaisePropertyChanged("MtgInsurCode");
            }
        }

        /// <summary>
        /// Null is written as a nil MtgInsurPct element, which lets a reader tell an explicit nil
        /// from the element simply not being present in the input.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public MtgInsurPct_Type MtgInsurPct {
            get {
                return this.mtgInsurPctField;
            }
            set {
                this.mtgInsurPctField = value;
                this.RaisePropertyChanged("MtgInsurPct");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public MPFCommId_Type MPFCommId {
            get {
                return this.mPFCommIdField;
            }
            set {
                this.mPFCommIdField = value;
                this.RaisePropertyChanged("MPFCommId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public PledgeLnCode_Type PledgeLnCode {
            get {
                return this.pledgeLnCodeField;
            }
            set {
                this.pledgeLnCodeField = value;
                this.RaisePropertyChanged("PledgeLnCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public FHLBPropCode_Type FHLBPropCode {
            get {
                return this.fHLBPropCodeField;
            }
            set {
                this.fHLBPropCodeField = value;
                this.RaisePropertyChanged("FHLBPropCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public LnProspectId_Type LnProspectId {
            get {
                return this.lnProspectIdField;
            }
            set {
                this.lnProspectIdField = value;
                this.RaisePropertyChanged("LnProspectId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public RedDocCode_Type RedDocCode {
            get {
                return this.redDocCodeField;
            }
            set {
                this.redDocCodeField = value;
                this.RaisePropertyChanged("RedDocCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public AvlSecdMktgCode_Type AvlSecdMktgCode {
            get {
                return this.avlSecdMktgCodeField;
            }
            set {
                this.avlSecdMktgCodeField = value;
                this.RaisePropertyChanged("AvlSecdMktgCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public SecdMtgCode_Type SecdMtgCode {
            get {
                return this.secdMtgCodeField;
            }
            set {
                this.secdMtgCodeField = value;
                this.RaisePropertyChanged("SecdMtgCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public ShareNatCrLn_Type ShareNatCrLn {
            get {
                return this.shareNatCrLnField;
            }
            set {
                this.shareNatCrLnField = value;
                this.RaisePropertyChanged("ShareNatCrLn");
            }
        }

        /// <summary>
        /// Same array mapping as HousingInfoArray: a FHLBSICInfoArray wrapper element containing
        /// FHLBSICInfo items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FHLBSICInfo")]
        public FHLBSICInfo_CType[] FHLBSICInfoArray {
            get {
                return this.fHLBSICInfoArrayField;
            }
            // Replacing the array reference notifies listeners; edits to items inside the array do
            // not.
            set {
                this.fHLBSICInfoArrayField = value;
                this.RaisePropertyChanged("FHLBSICInfoArray");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public SubDebtCode_Type SubDebtCode {
            get {
                return this.subDebtCodeField;
            }
            set {
                this.subDebtCodeField = value;
                this.RaisePropertyChanged("SubDebtCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public SynAgentId_Type SynAgentId {
            get {
                return this.synAgentIdField;
            }
            set {
                this.synAgentIdField = value;
                this.RaisePropertyChanged("SynAgentId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public SynMemberId_Type SynMemberId {
            get {
                return this.synMemberIdField;
            }
            set {
                this.synMemberIdField = value;
                this.RaisePropertyChanged("SynMemberId");
            }
        }

        /// <summary>
        /// NumUnit is the last member at 33 that writes nil for null; every member after it is
        /// simply left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public NumUnit_Type NumUnit {
            get {
                return this.numUnitField;
            }
            set {
                this.numUnitField = value;
                this.RaisePropertyChanged("NumUnit");
            }
        }

        /// <summary>
        /// Without IsNullable, a null Ver_1 produces no element at all, so readers of the output
        /// cannot tell unset from absent here.
        /// </summary>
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

        /// <summary>
        /// LnOrignId sits between Ver_1 and Ver_2 in the written order, at position 35.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public LnOrignId_Type LnOrignId {
            get {
                return this.lnOrignIdField;
            }
            set {
                this.lnOrignIdField = value;
                this.RaisePropertyChanged("LnOrignId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public LnOrignCompId_Type LnOrignCompId {
            get {
                return this.lnOrignCompIdField;
            }
            set {
                this.lnOrignCompIdField = value;
                this.RaisePropertyChanged("LnOrignCompId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public StateApprLicId_Type StateApprLicId {
            get {
                return this.stateApprLicIdField;
            }
            set {
                this.stateApprLicIdField = value;
                this.RaisePropertyChanged("StateApprLicId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public StateSupvApprLicId_Type StateSupvApprLicId {
            get {
                return this.stateSupvApprLicIdField;
            }
            set {
                this.stateSupvApprLicIdField = value;
                this.RaisePropertyChanged("StateSupvApprLicId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public ApprDocId_Type ApprDocId {
            get {
                return this.apprDocIdField;
            }
            set {
                this.apprDocIdField = value;
                this.RaisePropertyChanged("ApprDocId");
            }
        }

        /// <summary>
        /// Ver_2 at 40 separates the originator and appraisal members above from the HighPriceMtg
        /// group below in the element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public HighPriceMtg_Type HighPriceMtg {
            get {
                return this.highPriceMtgField;
            }
            set {
                this.highPriceMtgField = value;
                this.RaisePropertyChanged("HighPriceMtg");
            }
        }

        /// <summary>
        /// Same omit-when-null rule as the other members after NumUnit.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public HighPriceMtgRateVar_Type HighPriceMtgRateVar {
            get {
                return this.highPriceMtgRateVarField;
            }
            set {
                this.highPriceMtgRateVarField = value;
                this.RaisePropertyChanged("HighPriceMtgRateVar");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public QualMtgCode_Type QualMtgCode {
            get {
                return this.qualMtgCodeField;
            }
            set {
                this.qualMtgCodeField = value;
                this.RaisePropertyChanged("QualMtgCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public QualResMtgCode_Type QualResMtgCode {
            get {
                return this.qualResMtgCodeField;
            }
            set {
                this.qualResMtgCodeField = value;
                this.RaisePropertyChanged("QualResMtgCode");
            }
        }

        /// <summary>
        /// Ver_3 is the last named element at 45; only the Any elements are written after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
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
        /// XmlAnyElement with this Namespace collects unmatched elements from the record's
        /// namespace only; elements from other namespaces are not stored here, and Order 46 writes
        /// the collected ones after every named member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=46)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            // Storing a new array raises "Any" like any other member, so code that round-trips
            // unknown elements also triggers listeners.
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Declared once per class; each instance keeps its own independent list of handlers.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the handler before testing it, so one snapshot is both checked and invoked
            // even if subscriptions change mid-call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// Same three-member string wrapper as SBACycleStat_Type, used by LnMtgInfo_CType for its first
    /// element, AgencyCaseId.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AgencyCaseId_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Null writes no text content for the element; any non-null string is written verbatim as
        /// its text.
        /// </summary>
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
        /// Text content stays a string, so no format check applies when reading or writing.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // Setter assigns first and then notifies, matching every other property in these
            // classes.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same local-copy guard against a handler being removed between the check and the
            // call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// String wrapper used by LnMtgInfo_CType for PredatoryLnCode at position 1, with the usual
    /// JHANull and Rstr attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PredatoryLnCode_Type : System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Backing store for the element text; a null value leaves the element with no text.
        /// </summary>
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
        /// XmlText keeps this string as the element's inner text rather than a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // Notification fires on each assignment whether or not the code string differs from
            // the stored one.
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Snapshot avoids a null dereference if the last handler unsubscribes concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }

    /// <summary>
    /// String wrapper used by LnMtgInfo_CType for FHLBApprCode at position 2, shaped like the other
    /// string wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FHLBApprCode_Type : System.ComponentModel.INotifyPropertyChanged {

        private string jHANullField;
        
        private string rstrField;

        /// <summary>
        /// Null here means the element is written without text content.
        /// </summary>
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
        /// Raw string text, passed through without conversion in either direction.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            // Stores the string and then raises PropertyChanged with the literal name "Value".
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            // Same copy-then-invoke guard used by every class in this namespace.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
