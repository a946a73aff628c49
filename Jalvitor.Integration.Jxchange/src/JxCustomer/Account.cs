/*
 * Model classes that XmlSerializer maps to and from elements of the jXchange TPG namespace: two
 * loan records (risk rating and mortgage details) and small wrappers that each carry one text,
 * decimal or int value plus optional JHANull and Rstr attributes. The records hold wrapper or
 * record objects in properties whose Order values set the child element sequence, and each ends
 * with an Any array that keeps unmatched elements in the same namespace. Every setter first stores
 * its value and then calls its class's own RaisePropertyChanged with the property name, so a
 * listener hears each assignment. Instances share no state; each keeps its own fields and
 * subscriber list.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Risk rating record for a loan. XmlType puts the record in the service's namespace, so
    /// changing that string stops elements from matching what the service sends or expects.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRiskRateInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing fields are written only by their property setters; assigning one of these fields
        /// directly inside the class would change the value without raising PropertyChanged.
        /// </summary>
        private RiskRateText_Type riskRateTextField;
        
        private RiskRateCode_Type riskRateCodeField;
        
        private RiskRateDesc_Type riskRateDescField;
        
        private RiskRatePct_Type riskRatePctField;
        
        private RiskRateAmt_Type riskRateAmtField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Stays null until assigned. When set, it holds whole XmlElement nodes, so an unmapped
        /// element keeps its own attributes and children and can be written back as received.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The Order values fix the sequence of child elements. XmlSerializer rejects a type where
        /// some serialized members have Order and others do not, so any new member needs an Order
        /// too.
        /// </summary>
        [XmlElement(Order = 0)]
        public RiskRateText_Type RiskRateText
        {
            // The getter hands back the stored wrapper reference itself, so editing the returned
            // object's Value or attributes changes this record without raising this record's
            // PropertyChanged; only the wrapper's own event fires.
            get
            {
                return this.riskRateTextField;
            }
            // No equality check comes before the store, so assigning the same reference again
            // still raises PropertyChanged with "RiskRateText".
            set
            {
                this.riskRateTextField = value;
                // The string passed must equal the property name, since listeners match on it;
                // renaming the property without editing this literal would report a name that no
                // longer exists.
                this.RaisePropertyChanged("RiskRateText");
            }
        }


        /// <summary>
        /// XmlElement gives no ElementName, so the child element is named after the property:
        /// renaming RiskRateCode in C# renames the element and breaks matching with the service.
        /// </summary>
        [XmlElement(Order = 1)]
        public RiskRateCode_Type RiskRateCode
        {
            get
            {
                return this.riskRateCodeField;
            }
            set
            {
                this.riskRateCodeField = value;
                this.RaisePropertyChanged("RiskRateCode");
            }
        }


        /// <summary>
        /// Without IsNullable, a null RiskRateDesc is simply left out when writing, and an absent
        /// element leaves the property null after reading; compare the mortgage record's early
        /// members, which write nil instead.
        /// </summary>
        [XmlElement(Order = 2)]
        public RiskRateDesc_Type RiskRateDesc
        {
            get
            {
                return this.riskRateDescField;
            }
            set
            {
                this.riskRateDescField = value;
                this.RaisePropertyChanged("RiskRateDesc");
            }
        }


        /// <summary>
        /// Because the percent sits inside a wrapper object, "no percent" (null reference, element
        /// omitted) stays distinct from a percent of zero (wrapper present with Value 0).
        /// </summary>
        [XmlElement(Order = 3)]
        public RiskRatePct_Type RiskRatePct
        {
            get
            {
                return this.riskRatePctField;
            }
            set
            {
                this.riskRatePctField = value;
                this.RaisePropertyChanged("RiskRatePct");
            }
        }


        /// <summary>
        /// Set this to null to omit the amount; keeping a wrapper whose Value was never set sends
        /// an amount of "0".
        /// </summary>
        [XmlElement(Order = 4)]
        public RiskRateAmt_Type RiskRateAmt
        {
            get
            {
                return this.riskRateAmtField;
            }
            set
            {
                this.riskRateAmtField = value;
                this.RaisePropertyChanged("RiskRateAmt");
            }
        }


        /// <summary>
        /// Ver_1 sits after the five risk rate elements at Order 5. Members added later must keep a
        /// higher Order than the ones before them so the existing element sequence is unchanged.
        /// </summary>
        [XmlElement(Order = 5)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }


        /// <summary>
        /// Catches elements in the service namespace that no other member maps, so unknown content
        /// can be kept when read. It has the highest Order, so these elements go after all known
        /// ones.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            // Assigning a new array raises PropertyChanged, but replacing entries inside the array
            // already stored here raises nothing, since the record only sees the assignment.
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Raised through RaisePropertyChanged with the member name, for UI or binding code that
        /// watches this record.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot cause a null delegate to be invoked. Because
        /// the class is sealed, this protected method is reachable only from inside the class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously before the setter returns and after the field has
                // been stored, so a handler reading the property sees the new value; if a handler
                // throws, the exception leaves the setter with the new value already kept.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper for a text value with two optional attributes. The same JHANull and Rstr attribute
    /// pattern repeats in every *_Type class here.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateText_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Null by default, so a fresh wrapper writes neither attribute until JHANull or Rstr is
        /// set.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Written as an attribute of the element, not as a child element. A null string is left
        /// out of the output.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        
        /// <summary>
        /// The attribute takes the property name and no namespace. Only null leaves it out: an
        /// empty string is still written, as Rstr="".
        /// </summary>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        
        /// <summary>
        /// XmlText makes this the element's own text content, so it cannot sit beside child
        /// elements in the same type.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            // A null Value writes the element with its attributes and no text. Characters such as
            // < or & are escaped by the XML writer when written and restored when read, so Value
            // always holds the plain text.
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Each instance keeps its own subscriber list, and a new instance has none, so until
        /// something subscribes RaisePropertyChanged finds null and does nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is the wrapper, not the record that holds it, so a listener attached
                // only to the record never hears changes made inside this wrapper.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Percent value carried as a decimal.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRatePct_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Decimal keeps the scale of what it was given: text "12.50" reads as 12.50m and writes
        /// back as "12.50", not "12.5", so trailing zeros survive a round trip.
        /// </summary>
        private decimal valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        
        /// <summary>
        /// Decimal text is converted with invariant formatting, so 12.5 is written as "12.5"
        /// regardless of culture. Text that is not a valid number fails deserialization.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            // Any decimal is stored as given; nothing here limits the range, so -5 or 250 pass
            // through to the XML unchanged.
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same copy-then-check pattern as the risk rating record; changes to a percent wrapper
        /// report the names JHANull, Rstr and Value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Amount carried as a decimal, with the same attribute and text rules as the percent wrapper.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateAmt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The amount is held as decimal rather than double, so a value such as 0.10 is exact and
        /// is written back as "0.10" rather than as a binary approximation.
        /// </summary>
        private decimal valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        
        /// <summary>
        /// Value types are always written, so a zero amount appears as "0" instead of being left
        /// out.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            // No rounding happens on store or write: 10.005 is written as "10.005", so any
            // rounding to cents has to be done by the caller before assigning.
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper with the same JHANull, Rstr and text layout as RiskRateText_Type; the text is
    /// passed through as given, with no check against any list of codes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBACycleStat_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same shape as SBACycleStat_Type, field for field. With no TypeName given, XmlType uses the
    /// class name, so the two remain separate XML types in the namespace even though their members
    /// match.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAPrevStat_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Count carried as an int.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RightToCureNotCnt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Starts at 0, so a new wrapper writes "0" until Value is set; reading "-1" succeeds,
        /// since int allows a sign and nothing here rejects negative counts.
        /// </summary>
        private int valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        
        /// <summary>
        /// Element text must parse as a whole number within Int32 range, or deserialization throws.
        /// For example "3" reads, while "3.0" or "" fail.
        /// </summary>
        [XmlText]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Mortgage details for a loan. All 47 members form one ordered sequence, and the Order numbers
    /// must stay contiguous with the service schema's element order.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnMtgInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// One backing field per serialized property. Their declaration order has no effect on the
        /// XML; only the Order values on the properties decide the sequence.
        /// </summary>
        private AgencyCaseId_Type agencyCaseIdField;
        
        private PredatoryLnCode_Type predatoryLnCodeField;
        
        private FHLBApprCode_Type fHLBApprCodeField;
        
        /// <summary>
        /// Holds the caller's array reference itself, so entries changed inside it after assignment
        /// show up on the next write without any PropertyChanged being raised.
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
        /// ver_1Field, ver_2Field and ver_3Field sit at the points where their properties split the
        /// sequence into groups, at Orders 34, 40 and 45.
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
        /// Filled only with elements in the service namespace that no named member claims; elements
        /// from other namespaces are not stored here.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable=true, a null reference is written as an empty element marked
        /// xsi:nil="true" instead of being left out. A reader sees the element present but nil.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public AgencyCaseId_Type AgencyCaseId
        {
            get
            {
                return this.agencyCaseIdField;
            }
            set
            {
                this.agencyCaseIdField = value;
                this.RaisePropertyChanged("AgencyCaseId");
            }
        }


        /// <summary>
        /// Writing null as nil means a round trip can change the document: a message read without
        /// PredatoryLnCode leaves the property null, and writing that object back emits a
        /// PredatoryLnCode element marked xsi:nil="true".
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public PredatoryLnCode_Type PredatoryLnCode
        {
            get
            {
                return this.predatoryLnCodeField;
            }
            set
            {
                this.predatoryLnCodeField = value;
                this.RaisePropertyChanged("PredatoryLnCode");
            }
        }


        /// <summary>
        /// On reading, an element marked xsi:nil="true" sets the property to null, the same result
        /// as when the element is absent, so after deserialization code cannot tell the two apart.
        /// </summary>
        [XmlElement(IsNullable=true, Order=2)]
        public FHLBApprCode_Type FHLBApprCode
        {
            get
            {
                return this.fHLBApprCodeField;
            }
            set
            {
                this.fHLBApprCodeField = value;
                this.RaisePropertyChanged("FHLBApprCode");
            }
        }


        /// <summary>
        /// Wrapped list: a HousingInfoArray element holds one HousingInfo child per entry. A null
        /// array writes nothing, while an empty array writes an empty wrapper.
        /// </summary>
        [XmlArray(Order=3)]
        [XmlArrayItem("HousingInfo")]
        public HousingInfo_CType[] HousingInfoArray
        {
            get
            {
                return this.housingInfoArrayField;
            }
            set
            {
                this.housingInfoArrayField = value;
                // The name raised is the property name "HousingInfoArray", not the item element
                // name HousingInfo, so a listener must match on the former.
                this.RaisePropertyChanged("HousingInfoArray");
            }
        }


        [XmlElement(IsNullable=true, Order=4)]
        public FHLBDocCode_Type FHLBDocCode
        {
            get
            {
                return this.fHLBDocCodeField;
            }
            set
            {
                this.fHLBDocCodeField = value;
                this.RaisePropertyChanged("FHLBDocCode");
            }
        }


        [XmlElement(IsNullable=true, Order=5)]
        public LnFeatureCode_Type LnFeatureCode
        {
            get
            {
                return this.lnFeatureCodeField;
            }
            set
            {
                this.lnFeatureCodeField = value;
                this.RaisePropertyChanged("LnFeatureCode");
            }
        }


        [XmlElement(IsNullable=true, Order=6)]
        public FHAVACode_Type FHAVACode
        {
            get
            {
                return this.fHAVACodeField;
            }
            set
            {
                this.fHAVACodeField = value;
                this.RaisePropertyChanged("FHAVACode");
            }
        }


        [XmlElement(IsNullable=true, Order=7)]
        public FirstHomePur_Type FirstHomePur
        {
            get
            {
                return this.firstHomePurField;
            }
            set
            {
                this.firstHomePurField = value;
                this.RaisePropertyChanged("FirstHomePur");
            }
        }


        [XmlElement(IsNullable=true, Order=8)]
        public HOEPAStat_Type HOEPAStat
        {
            get
            {
                return this.hOEPAStatField;
            }
            set
            {
                this.hOEPAStatField = value;
                this.RaisePropertyChanged("HOEPAStat");
            }
        }


        [XmlElement(IsNullable=true, Order=9)]
        public LnOrigSrcCode_Type LnOrigSrcCode
        {
            get
            {
                return this.lnOrigSrcCodeField;
            }
            set
            {
                this.lnOrigSrcCodeField = value;
                this.RaisePropertyChanged("LnOrigSrcCode");
            }
        }


        [XmlElement(IsNullable=true, Order=10)]
        public FHLBProdCode_Type FHLBProdCode
        {
            get
            {
                return this.fHLBProdCodeField;
            }
            set
            {
                this.fHLBProdCodeField = value;
                this.RaisePropertyChanged("FHLBProdCode");
            }
        }


        [XmlElement(IsNullable=true, Order=11)]
        public FHLBPurpCode_Type FHLBPurpCode
        {
            get
            {
                return this.fHLBPurpCodeField;
            }
            set
            {
                this.fHLBPurpCodeField = value;
                this.RaisePropertyChanged("FHLBPurpCode");
            }
        }


        [XmlElement(IsNullable=true, Order=12)]
        public MERSId_Type MERSId
        {
            get
            {
                return this.mERSIdField;
            }
            set
            {
                this.mERSIdField = value;
                this.RaisePropertyChanged("MERSId");
            }
        }


        [XmlElement(IsNullable=true, Order=13)]
        public MHPriceToOrigPct_Type MHPriceToOrigPct
        {
            get
            {
                return this.mHPriceToOrigPctField;
            }
            set
            {
                this.mHPriceToOrigPctField = value;
                this.RaisePropertyChanged("MHPriceToOrigPct");
            }
        }


        [XmlElement(IsNullable=true, Order=14)]
        public MoHouseAmt_Type MoHouseAmt
        {
            get
            {
                return this.moHouseAmtField;
            }
            set
            {
                this.moHouseAmtField = value;
                this.RaisePropertyChanged("MoHouseAmt");
            }
        }


        [XmlElement(IsNullable=true, Order=15)]
        public MHOccupCode_Type MHOccupCode
        {
            get
            {
                return this.mHOccupCodeField;
            }
            set
            {
                this.mHOccupCodeField = value;
                this.RaisePropertyChanged("MHOccupCode");
            }
        }


        [XmlElement(IsNullable=true, Order=16)]
        public MHNumUnit_Type MHNumUnit
        {
            get
            {
                return this.mHNumUnitField;
            }
            set
            {
                this.mHNumUnitField = value;
                this.RaisePropertyChanged("MHNumUnit");
            }
        }


        [XmlElement(IsNullable=true, Order=17)]
        public MHYrBuilt_Type MHYrBuilt
        {
            get
            {
                return this.mHYrBuiltField;
            }
            set
            {
                this.mHYrBuiltField = value;
                this.RaisePropertyChanged("MHYrBuilt");
            }
        }


        [XmlElement(IsNullable=true, Order=18)]
        public MtgInsurCertifId_Type MtgInsurCertifId
        {
            get
            {
                return this.mtgInsurCertifIdField;
            }
            set
            {
                this.mtgInsurCertifIdField = value;
                this.RaisePropertyChanged("MtgInsurCertifId");
            }
        }


        [XmlElement(IsNullable=true, Order=19)]
        public MtgInsurCode_Type MtgInsurCode
        {
            get
            {
                return this.mtgInsurCodeField;
            }
            set
            {
                this.mtgInsurCodeField = value;
                this.RaisePropertyChanged("MtgInsurCode");
            }
        }


        [XmlElement(IsNullable=true, Order=20)]
        public MtgInsurPct_Type MtgInsurPct
        {
            get
            {
                return this.mtgInsurPctField;
            }
            set
            {
                this.mtgInsurPctField = value;
                this.RaisePropertyChanged("MtgInsurPct");
            }
        }


        [XmlElement(IsNullable=true, Order=21)]
        public MPFCommId_Type MPFCommId
        {
            get
            {
                return this.mPFCommIdField;
            }
            set
            {
                this.mPFCommIdField = value;
                this.RaisePropertyChanged("MPFCommId");
            }
        }


        [XmlElement(IsNullable=true, Order=22)]
        public PledgeLnCode_Type PledgeLnCode
        {
            get
            {
                return this.pledgeLnCodeField;
            }
            set
            {
                this.pledgeLnCodeField = value;
                this.RaisePropertyChanged("PledgeLnCode");
            }
        }


        [XmlElement(IsNullable=true, Order=23)]
        public FHLBPropCode_Type FHLBPropCode
        {
            get
            {
                return this.fHLBPropCodeField;
            }
            set
            {
                this.fHLBPropCodeField = value;
                this.RaisePropertyChanged("FHLBPropCode");
            }
        }


        [XmlElement(IsNullable=true, Order=24)]
        public LnProspectId_Type LnProspectId
        {
            get
            {
                return this.lnProspectIdField;
            }
            set
            {
                this.lnProspectIdField = value;
                this.RaisePropertyChanged("LnProspectId");
            }
        }


        [XmlElement(IsNullable=true, Order=25)]
        public RedDocCode_Type RedDocCode
        {
            get
            {
                return this.redDocCodeField;
            }
            set
            {
                this.redDocCodeField = value;
                this.RaisePropertyChanged("RedDocCode");
            }
        }


        [XmlElement(IsNullable=true, Order=26)]
        public AvlSecdMktgCode_Type AvlSecdMktgCode
        {
            get
            {
                return this.avlSecdMktgCodeField;
            }
            set
            {
                this.avlSecdMktgCodeField = value;
                this.RaisePropertyChanged("AvlSecdMktgCode");
            }
        }


        [XmlElement(IsNullable=true, Order=27)]
        public SecdMtgCode_Type SecdMtgCode
        {
            get
            {
                return this.secdMtgCodeField;
            }
            set
            {
                this.secdMtgCodeField = value;
                this.RaisePropertyChanged("SecdMtgCode");
            }
        }


        [XmlElement(IsNullable=true, Order=28)]
        public ShareNatCrLn_Type ShareNatCrLn
        {
            get
            {
                return this.shareNatCrLnField;
            }
            set
            {
                this.shareNatCrLnField = value;
                this.RaisePropertyChanged("ShareNatCrLn");
            }
        }


        /// <summary>
        /// Same wrapped-list rule as HousingInfoArray, with FHLBSICInfo as the item element name.
        /// </summary>
        [XmlArray(Order=29)]
        [XmlArrayItem("FHLBSICInfo")]
        public FHLBSICInfo_CType[] FHLBSICInfoArray
        {
            get
            {
                return this.fHLBSICInfoArrayField;
            }
            set
            {
                this.fHLBSICInfoArrayField = value;
                // As with the housing list, the raised name carries the Array suffix,
                // "FHLBSICInfoArray", unlike the FHLBSICInfo item elements in the XML.
                this.RaisePropertyChanged("FHLBSICInfoArray");
            }
        }


        [XmlElement(IsNullable=true, Order=30)]
        public SubDebtCode_Type SubDebtCode
        {
            get
            {
                return this.subDebtCodeField;
            }
            set
            {
                this.subDebtCodeField = value;
                this.RaisePropertyChanged("SubDebtCode");
            }
        }


        [XmlElement(IsNullable=true, Order=31)]
        public SynAgentId_Type SynAgentId
        {
            get
            {
                return this.synAgentIdField;
            }
            set
            {
                this.synAgentIdField = value;
                this.RaisePropertyChanged("SynAgentId");
            }
        }


        [XmlElement(IsNullable=true, Order=32)]
        public SynMemberId_Type SynMemberId
        {
            get
            {
                return this.synMemberIdField;
            }
            set
            {
                this.synMemberIdField = value;
                this.RaisePropertyChanged("SynMemberId");
            }
        }


        /// <summary>
        /// NumUnit is the last member that writes nil when null; the members that follow in the
        /// sequence are omitted when null instead.
        /// </summary>
        [XmlElement(IsNullable=true, Order=33)]
        public NumUnit_Type NumUnit
        {
            get
            {
                return this.numUnitField;
            }
            set
            {
                this.numUnitField = value;
                this.RaisePropertyChanged("NumUnit");
            }
        }


        /// <summary>
        /// From here on, members have no IsNullable, so a null reference is left out of the output
        /// entirely rather than written as nil.
        /// </summary>
        [XmlElement(Order=34)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }


        /// <summary>
        /// Elements placed after Ver_1 follow it in the sequence, so their Order values must stay
        /// above 34.
        /// </summary>
        [XmlElement(Order=35)]
        public LnOrignId_Type LnOrignId
        {
            get
            {
                return this.lnOrignIdField;
            }
            set
            {
                this.lnOrignIdField = value;
                this.RaisePropertyChanged("LnOrignId");
            }
        }


        /// <summary>
        /// For LnOrignCompId and the other members after Ver_1, a caller cannot send an explicit
        /// nil through this class; setting null simply drops the element from the output.
        /// </summary>
        [XmlElement(Order=36)]
        public LnOrignCompId_Type LnOrignCompId
        {
            get
            {
                return this.lnOrignCompIdField;
            }
            set
            {
                this.lnOrignCompIdField = value;
                this.RaisePropertyChanged("LnOrignCompId");
            }
        }


        [XmlElement(Order=37)]
        public StateApprLicId_Type StateApprLicId
        {
            get
            {
                return this.stateApprLicIdField;
            }
            set
            {
                this.stateApprLicIdField = value;
                this.RaisePropertyChanged("StateApprLicId");
            }
        }


        [XmlElement(Order=38)]
        public StateSupvApprLicId_Type StateSupvApprLicId
        {
            get
            {
                return this.stateSupvApprLicIdField;
            }
            set
            {
                this.stateSupvApprLicIdField = value;
                this.RaisePropertyChanged("StateSupvApprLicId");
            }
        }


        [XmlElement(Order=39)]
        public ApprDocId_Type ApprDocId
        {
            get
            {
                return this.apprDocIdField;
            }
            set
            {
                this.apprDocIdField = value;
                this.RaisePropertyChanged("ApprDocId");
            }
        }


        /// <summary>
        /// Ver_2 at Order 40 comes after the group that starts with Ver_1. Inserting a member
        /// before it means renumbering everything after it.
        /// </summary>
        [XmlElement(Order=40)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }


        [XmlElement(Order=41)]
        public HighPriceMtg_Type HighPriceMtg
        {
            get
            {
                return this.highPriceMtgField;
            }
            set
            {
                this.highPriceMtgField = value;
                this.RaisePropertyChanged("HighPriceMtg");
            }
        }


        [XmlElement(Order=42)]
        public HighPriceMtgRateVar_Type HighPriceMtgRateVar
        {
            get
            {
                return this.highPriceMtgRateVarField;
            }
            set
            {
                this.highPriceMtgRateVarField = value;
                this.RaisePropertyChanged("HighPriceMtgRateVar");
            }
        }


        [XmlElement(Order=43)]
        public QualMtgCode_Type QualMtgCode
        {
            get
            {
                return this.qualMtgCodeField;
            }
            set
            {
                this.qualMtgCodeField = value;
                this.RaisePropertyChanged("QualMtgCode");
            }
        }


        /// <summary>
        /// QualResMtgCode is the last member before Ver_3. A member added to this group would take
        /// Order 45 and push Ver_3 and Any to 46 and 47.
        /// </summary>
        [XmlElement(Order=44)]
        public QualResMtgCode_Type QualResMtgCode
        {
            get
            {
                return this.qualResMtgCodeField;
            }
            set
            {
                this.qualResMtgCodeField = value;
                this.RaisePropertyChanged("QualResMtgCode");
            }
        }


        /// <summary>
        /// Ver_3 is the last named element, and only the Any catch-all follows it.
        /// </summary>
        [XmlElement(Order=45)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }


        /// <summary>
        /// Same catch-all as in the risk rating record. It must keep the highest Order, 46, so
        /// unmatched elements in the service namespace come after every named element.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=46)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            // Same rule as the risk record's Any: only reassigning the array raises "Any"; editing
            // entries in place does not.
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Listeners attached here hear only assignments to this record's own properties, not
        /// changes inside the wrapper objects or arrays it holds.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// In this record the reported names run from "AgencyCaseId" to "Any", each matching its
        /// property exactly, so a handler that switches on them must use the same spellings.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
