/*
 * Defines XML-serializable data classes for one loan application record and the small wrapper
 * types it holds, for use with XmlSerializer and for data binding. The record class maps
 * forty-five ordered properties to child elements and adds a catch-all list for unmatched
 * elements, keeping only references to wrapper objects and arrays. Each wrapper class defined here
 * carries one value as element text plus two optional string attributes, JHANull and Rstr. Every
 * class implements INotifyPropertyChanged the same way: each setter stores the new value and then
 * calls its own RaisePropertyChanged with the property name. No class holds static or shared
 * state.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;


    /// <summary>
    /// Record type for the serializer. Its forty-six public members map to child elements written
    /// and read in strict Order sequence 0 through 45. Once one member carries an Order value,
    /// XmlSerializer requires every serialized member to have one. A new property therefore needs
    /// an Order too, and inserting one mid-sequence means renumbering the members after it. The
    /// class is sealed and has only the implicit parameterless constructor, which XmlSerializer
    /// uses to create instances when reading.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ResLnAppRgtrInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Each backing field holds only a reference to a wrapper object. The record never creates
        /// wrappers itself, so every field starts null until a caller or the serializer assigns it.
        /// Readers must null-check before reaching into a wrapper's Value.
        /// </summary>
        private DecOffc_Type decOffcField;

        private AppDt_Type appDtField;

        private AppEffDt_Type appEffDtField;

        private ApprDt_Type apprDtField;

        private AppDecDt_Type appDecDtField;

        private CrAppCode_Type crAppCodeField;

        private ProceedAmt_Type proceedAmtField;

        private IntRate_Type intRateField;

        private Term_CType lnTermField;

        private PurpCode_Type purpCodeField;

        private PropLegalInfo_Type propLegalInfoField;

        private YrBuilt_Type yrBuiltField;

        private PropCode_Type propCodeField;

        private PropPostalCode_Type propPostalCodeField;

        /// <summary>
        /// Arrays are stored as handed in, with no copy. Replacing or editing an element inside the
        /// array does not go through a setter and so raises no PropertyChanged on the record.
        /// </summary>
        private OffInfoRec_CType[] offInfoArrayField;

        private ClsCost_Type clsCostField;

        private OccupCode_Type occupCodeField;

        private LnFeeInfoRec_CType[] lnFeeArrayField;

        private HMDARpt_Type hMDARptField;

        private AppStatCode_Type appStatCodeField;

        private PropState_Type propStateField;

        private CRACenTract_Type cRACenTractField;

        private CRASMSACode_Type cRASMSACodeField;

        private CRACountyCode_Type cRACountyCodeField;

        private SecdMtgCode_Type secdMtgCodeField;

        private ApprVal_Type apprValField;

        private PropPurchaseAmt_Type propPurchaseAmtField;

        private CurLnToValRatio_Type curLnToValRatioField;

        private RateSpread_Type rateSpreadField;

        private AnnPctRate_Type annPctRateField;

        private LnAcctId_Type lnAcctIdField;

        private PIAmt_Type pIAmtField;

        private HOEPAStat_Type hOEPAStatField;

        private LienStatCode_Type lienStatCodeField;

        private EstClsDt_Type estClsDtField;

        private PropSMSALoc_Type propSMSALocField;

        private HMDANoRptRsn_Type hMDANoRptRsnField;

        private CRADelinCode_Type cRADelinCodeField;

        private FHLBPropCode_Type fHLBPropCodeField;

        private DenialRsnInfo_CType[] denialRsnArrayField;

        private PreApprvAppCode_Type preApprvAppCodeField;

        private PurpCode_Type lnPurpCodeField;

        /// <summary>
        /// Ver_1 and Ver_2 are complex members placed among the ordinary wrappers. Only their Order
        /// numbers decide where their elements appear in the output, not their place in this field
        /// list.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private RateLockInDt_Type rateLockInDtField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Holds extra elements that no named member matches. The attribute on the Any property
        /// decides which elements are captured.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable = true means a null DecOffc is still written, as an empty DecOffc element
        /// marked xsi:nil="true", rather than left out. On reading, a nil element comes back as
        /// null. Most members use this setting. LnTerm, Ver_1, RateLockInDt, Ver_2 and the three
        /// arrays do not, so a null in those drops the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public DecOffc_Type DecOffc
        {
            get
            {
                return this.decOffcField;
            }
            set
            {
                // The setter assigns without comparing to the old value, so storing the same
                // reference again still raises PropertyChanged.
                this.decOffcField = value;
                // The name passed is a string literal that must match the property name exactly.
                // Renaming the property without editing this literal leaves listeners waiting for
                // a name that never fires.
                this.RaisePropertyChanged("DecOffc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public AppDt_Type AppDt
        {
            get
            {
                return this.appDtField;
            }
            set
            {
                this.appDtField = value;
                this.RaisePropertyChanged("AppDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public AppEffDt_Type AppEffDt
        {
            get
            {
                return this.appEffDtField;
            }
            set
            {
                this.appEffDtField = value;
                this.RaisePropertyChanged("AppEffDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public ApprDt_Type ApprDt
        {
            get
            {
                return this.apprDtField;
            }
            set
            {
                this.apprDtField = value;
                this.RaisePropertyChanged("ApprDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public AppDecDt_Type AppDecDt
        {
            get
            {
                return this.appDecDtField;
            }
            set
            {
                this.appDecDtField = value;
                this.RaisePropertyChanged("AppDecDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public CrAppCode_Type CrAppCode
        {
            get
            {
                return this.crAppCodeField;
            }
            set
            {
                this.crAppCodeField = value;
                this.RaisePropertyChanged("CrAppCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public ProceedAmt_Type ProceedAmt
        {
            get
            {
                return this.proceedAmtField;
            }
            set
            {
                this.proceedAmtField = value;
                this.RaisePropertyChanged("ProceedAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public IntRate_Type IntRate
        {
            get
            {
                return this.intRateField;
            }
            set
            {
                this.intRateField = value;
                this.RaisePropertyChanged("IntRate");
            }
        }

        /// <summary>
        /// LnTerm is the first member typed as a _CType class rather than a _Type wrapper. It has
        /// no nil marker, so a null LnTerm is omitted on write. On read, an absent LnTerm element
        /// leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Term_CType LnTerm
        {
            get
            {
                return this.lnTermField;
            }
            set
            {
                this.lnTermField = value;
                this.RaisePropertyChanged("LnTerm");
            }
        }

        /// <summary>
        /// PurpCode and LnPurpCode (Order 41) share the PurpCode_Type class, so the serializer
        /// tells them apart only by element name and position. Code that copies purpose values must
        /// pick the intended member, since either accepts the other's object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public PurpCode_Type PurpCode
        {
            get
            {
                return this.purpCodeField;
            }
            set
            {
                this.purpCodeField = value;
                this.RaisePropertyChanged("PurpCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public PropLegalInfo_Type PropLegalInfo
        {
            get
            {
                return this.propLegalInfoField;
            }
            set
            {
                this.propLegalInfoField = value;
                this.RaisePropertyChanged("PropLegalInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public YrBuilt_Type YrBuilt
        {
            get
            {
                return this.yrBuiltField;
            }
            set
            {
                this.yrBuiltField = value;
                this.RaisePropertyChanged("YrBuilt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public PropCode_Type PropCode
        {
            get
            {
                return this.propCodeField;
            }
            set
            {
                this.propCodeField = value;
                this.RaisePropertyChanged("PropCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public PropPostalCode_Type PropPostalCode
        {
            get
            {
                return this.propPostalCodeField;
            }
            set
            {
                this.propPostalCodeField = value;
                this.RaisePropertyChanged("PropPostalCode");
            }
        }

        /// <summary>
        /// XmlArray plus XmlArrayItem write a wrapper element named OffInfoArray with one
        /// OffInfoRec child per entry, in array order. A null array writes no wrapper at all, while
        /// a zero-length array writes an empty wrapper. On reading, a missing wrapper leaves the
        /// property null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable = false)]
        public OffInfoRec_CType[] OffInfoArray
        {
            get
            {
                return this.offInfoArrayField;
            }
            set
            {
                this.offInfoArrayField = value;
                this.RaisePropertyChanged("OffInfoArray");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public ClsCost_Type ClsCost
        {
            get
            {
                return this.clsCostField;
            }
            set
            {
                this.clsCostField = value;
                this.RaisePropertyChanged("ClsCost");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public OccupCode_Type OccupCode
        {
            get
            {
                return this.occupCodeField;
            }
            set
            {
                this.occupCodeField = value;
                this.RaisePropertyChanged("OccupCode");
            }
        }

        /// <summary>
        /// Same wrapper-and-item layout as OffInfoArray, with LnFeeInfoRec as the child element
        /// name. The name given in XmlArrayItem, not the class name, is what appears in the XML, so
        /// editing that string changes the element names written and expected.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 17)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnFeeInfoRec", IsNullable = false)]
        public LnFeeInfoRec_CType[] LnFeeArray
        {
            get
            {
                return this.lnFeeArrayField;
            }
            set
            {
                this.lnFeeArrayField = value;
                this.RaisePropertyChanged("LnFeeArray");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public HMDARpt_Type HMDARpt
        {
            get
            {
                return this.hMDARptField;
            }
            set
            {
                this.hMDARptField = value;
                this.RaisePropertyChanged("HMDARpt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public AppStatCode_Type AppStatCode
        {
            get
            {
                return this.appStatCodeField;
            }
            set
            {
                this.appStatCodeField = value;
                this.RaisePropertyChanged("AppStatCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20)]
        public PropState_Type PropState
        {
            get
            {
                return this.propStateField;
            }
            set
            {
                this.propStateField = value;
                this.RaisePropertyChanged("PropState");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public CRACenTract_Type CRACenTract
        {
            get
            {
                return this.cRACenTractField;
            }
            set
            {
                this.cRACenTractField = value;
                this.RaisePropertyChanged("CRACenTract");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 22)]
        public CRASMSACode_Type CRASMSACode
        {
            get
            {
                return this.cRASMSACodeField;
            }
            set
            {
                this.cRASMSACodeField = value;
                this.RaisePropertyChanged("CRASMSACode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 23)]
        public CRACountyCode_Type CRACountyCode
        {
            get
            {
                return this.cRACountyCodeField;
            }
            set
            {
                this.cRACountyCodeField = value;
                this.RaisePropertyChanged("CRACountyCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 24)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 25)]
        public ApprVal_Type ApprVal
        {
            get
            {
                return this.apprValField;
            }
            set
            {
                this.apprValField = value;
                this.RaisePropertyChanged("ApprVal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 26)]
        public PropPurchaseAmt_Type PropPurchaseAmt
        {
            get
            {
                return this.propPurchaseAmtField;
            }
            set
            {
                this.propPurchaseAmtField = value;
                this.RaisePropertyChanged("PropPurchaseAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public CurLnToValRatio_Type CurLnToValRatio
        {
            get
            {
                return this.curLnToValRatioField;
            }
            set
            {
                this.curLnToValRatioField = value;
                this.RaisePropertyChanged("CurLnToValRatio");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 28)]
        public RateSpread_Type RateSpread
        {
            get
            {
                return this.rateSpreadField;
            }
            set
            {
                this.rateSpreadField = value;
                this.RaisePropertyChanged("RateSpread");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 29)]
        public AnnPctRate_Type AnnPctRate
        {
            get
            {
                return this.annPctRateField;
            }
            set
            {
                this.annPctRateField = value;
                this.RaisePropertyChanged("AnnPctRate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 30)]
        public LnAcctId_Type LnAcctId
        {
            get
            {
                return this.lnAcctIdField;
            }
            set
            {
                this.lnAcctIdField = value;
                this.RaisePropertyChanged("LnAcctId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 31)]
        public PIAmt_Type PIAmt
        {
            get
            {
                return this.pIAmtField;
            }
            set
            {
                this.pIAmtField = value;
                this.RaisePropertyChanged("PIAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 32)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 33)]
        public LienStatCode_Type LienStatCode
        {
            get
            {
                return this.lienStatCodeField;
            }
            set
            {
                this.lienStatCodeField = value;
                this.RaisePropertyChanged("LienStatCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 34)]
        public EstClsDt_Type EstClsDt
        {
            get
            {
                return this.estClsDtField;
            }
            set
            {
                this.estClsDtField = value;
                this.RaisePropertyChanged("EstClsDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 35)]
        public PropSMSALoc_Type PropSMSALoc
        {
            get
            {
                return this.propSMSALocField;
            }
            set
            {
                this.propSMSALocField = value;
                this.RaisePropertyChanged("PropSMSALoc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 36)]
        public HMDANoRptRsn_Type HMDANoRptRsn
        {
            get
            {
                return this.hMDANoRptRsnField;
            }
            set
            {
                this.hMDANoRptRsnField = value;
                this.RaisePropertyChanged("HMDANoRptRsn");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 37)]
        public CRADelinCode_Type CRADelinCode
        {
            get
            {
                return this.cRADelinCodeField;
            }
            set
            {
                this.cRADelinCodeField = value;
                this.RaisePropertyChanged("CRADelinCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 38)]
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

        /// <summary>
        /// Third array member, whose children are named DenialRsnInfo. IsNullable = false on the
        /// item attribute means no entry is written with an xsi:nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 39)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DenialRsnInfo", IsNullable = false)]
        public DenialRsnInfo_CType[] DenialRsnArray
        {
            get
            {
                return this.denialRsnArrayField;
            }
            set
            {
                this.denialRsnArrayField = value;
                this.RaisePropertyChanged("DenialRsnArray");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 40)]
        public PreApprvAppCode_Type PreApprvAppCode
        {
            get
            {
                return this.preApprvAppCodeField;
            }
            set
            {
                this.preApprvAppCodeField = value;
                this.RaisePropertyChanged("PreApprvAppCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 41)]
        public PurpCode_Type LnPurpCode
        {
            get
            {
                return this.lnPurpCodeField;
            }
            set
            {
                this.lnPurpCodeField = value;
                this.RaisePropertyChanged("LnPurpCode");
            }
        }

        /// <summary>
        /// Ver_1, RateLockInDt and Ver_2 close the named sequence at positions 42 to 44, ahead of
        /// only the Any catch-all. A new trailing member would need an Order above 44, and Any
        /// would have to be renumbered if it is to stay last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 42)]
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
        /// RateLockInDt has no IsNullable, so a null value leaves the element out rather than
        /// writing a nil marker, as with LnTerm.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 43)]
        public RateLockInDt_Type RateLockInDt
        {
            get
            {
                return this.rateLockInDtField;
            }
            set
            {
                this.rateLockInDtField = value;
                this.RaisePropertyChanged("RateLockInDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 44)]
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

        /// <summary>
        /// When reading, XmlAnyElement with a Namespace collects every child element in that
        /// namespace that no other member claimed, as raw XmlElement nodes. It writes them back
        /// after all the named members. Elements from other namespaces are not captured here. The
        /// namespace string matches the class's XmlType attribute, so unrecognised elements from
        /// the same namespace survive a read-then-write round trip instead of being lost.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 45)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Raised by each property setter of the record. The record does not forward events from
        /// its wrapper objects, so a listener here misses a change made through, for example,
        /// DecOffc.Value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the event delegate into a local first. That way, a subscriber removing itself on
        /// another thread between the null check and the call cannot make the field null under it.
        /// With no subscribers the method does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The sender is always this record, and each call builds a new
                // PropertyChangedEventArgs carrying the given name.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper for a single string value. Value becomes the element's text content, and JHANull and
    /// Rstr become attributes on that same element. For example, an element with an Rstr attribute
    /// and body text 12 reads back with Rstr holding the attribute string and Value holding "12".
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DecOffc_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// String members marked XmlAttribute are left out of the output when null, so a wrapper
        /// with JHANull unset writes no JHANull attribute. An empty string instead writes the
        /// attribute with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute]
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
        /// Rstr follows the same null rule as JHANull. The two attributes are independent of each
        /// other and of Value, and no setter here clears or adjusts the others.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// XmlText places the string directly in the element body, escaped as XML requires. A null
        /// Value writes an element with no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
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

        /// <summary>
        /// Same snapshot-then-invoke pattern as the record's RaisePropertyChanged. Here the sender
        /// is the wrapper itself, not the record that references it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper with the same two attributes as DecOffc_Type, but its text is a DateTime. Because
    /// Value is a value type it is never null and is always written. A wrapper created without
    /// setting Value therefore sends the default DateTime's date rather than an empty element.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Non-nullable DateTime field, so the wrapper always carries some date even when none was
        /// assigned.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// DataType = "date" writes only the calendar part and drops the time. A Value at 15:30 is
        /// written without that time and reads back at midnight of the same day. Text that is not a
        /// valid date makes XmlSerializer throw while reading.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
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

        /// <summary>
        /// Each wrapper class has its own copy of this event and method. None of them shares a base
        /// class, so a change to the pattern must be repeated in every class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same three members and date handling as AppDt_Type. It is still a separate type, so an
    /// AppDt_Type object cannot be assigned to the record's AppEffDt property.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppEffDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// As in AppDt_Type, the zero-initialised DateTime is still serialized. A wrapper built
        /// without setting Value sends the default date, not an absent one.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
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
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Third date wrapper with the same three members. Copying between AppDt_Type, AppEffDt_Type
    /// and this class means assigning JHANull, Rstr and Value one by one, since the classes share
    /// no base type or interface beyond INotifyPropertyChanged.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppDecDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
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

        /// <summary>
        /// Raised with "JHANull", "Rstr" or "Value", the only three names this class's setters
        /// pass.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String text wrapper laid out exactly like DecOffc_Type. Value is stored as given, with no
    /// check against any list of codes, so any string, including an empty one, is serialized
    /// unchanged.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppStatCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlTextAttribute()]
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
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Wrapper whose text is a decimal. XmlSerializer formats and parses it with invariant culture,
    /// so 6.125 is written as 6.125 whatever the machine's locale. Input text such as 6,125 makes
    /// deserialization throw.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AnnPctRate_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// decimal field, zero until assigned.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// Being a value type, Value defaults to 0 and is always written, so an unset wrapper sends
        /// 0 rather than an empty element. Empty or non-numeric text makes XmlSerializer throw
        /// while reading.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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

        /// <summary>
        /// Notifies only about the wrapper's own members; the record holding it raises nothing when
        /// this Value changes.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper for the record's LnAcctId member. Value stays text rather than a number, so
    /// leading zeros survive a round trip exactly as sent.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// No length, format or character check is applied here. Any string the caller assigns is
        /// written as the element's text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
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
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// String wrapper identical in shape to DecOffc_Type and LnAcctId_Type. Its Value is plain text
    /// with no validation.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LienStatCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// A null Value writes the element with no body text. The attributes still appear when set,
        /// so the element can carry JHANull or Rstr without a value.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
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

        /// <summary>
        /// Like every RaisePropertyChanged in this namespace, it runs after the field is already
        /// updated. A handler reading the property therefore sees the new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
