/*
 * Defines plain data classes that XmlSerializer maps to and from XML elements in one fixed
 * namespace: a loan real-estate record, a wrapper that nests that record beside description and
 * custom elements, and a set of single-value types whose content is the element's text. None of
 * the classes has logic beyond field-backed properties, so all behavior comes from the
 * serialization attributes. Order fixes the element sequence on write. IsNullable decides whether
 * a null property becomes an xsi:nil element or is left out. XmlAnyElement members keep
 * same-namespace elements that no named property claims. Neither record class refers to the
 * single-value types below them.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Every property carries an explicit Order, and XmlSerializer requires that once any
    /// serialized member of a type uses Order, all of them do; a new property added without one
    /// makes building the serializer for this type fail. The values run from 0 through 41 with no
    /// gaps, and elements are written in that sequence. The class is sealed, so no derived type can
    /// be substituted in its place.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRealEstateInfo_CType {
        
        /// <summary>
        /// Each backing field starts as null. A newly constructed record therefore writes only the
        /// IsNullable elements, as empty nil markers, and omits every other element.
        /// </summary>
        private PropStreet_Type propStreetField;
        
        private PropState_Type propStateField;
        
        private PropPostalCode_Type propPostalCodeField;
        
        private PropCity_Type propCityField;
        
        private FloodInsurCode_Type floodInsurCodeField;
        
        private ApprVal_Type apprValField;
        
        private ApprDt_Type apprDtField;
        
        private Ver_1_CType ver_1Field;
        
        private CondoPUDInfo_Type condoPUDInfoField;
        
        private ConstLnCode_Type constLnCodeField;
        
        private CorrBankCode_Type corrBankCodeField;
        
        private OccupCode_Type occupCodeField;
        
        private ProjectCode_Type projectCodeField;
        
        private PropCounty_Type propCountyField;
        
        private PropPurchaseAmt_Type propPurchaseAmtField;
        
        private YrBuilt_Type yrBuiltField;
        
        private Ver_2_CType ver_2Field;
        
        private FloodInsurExpDt_Type floodInsurExpDtField;
        
        private Ver_3_CType ver_3Field;
        
        private AvgLeaseRate_Type avgLeaseRateField;
        
        private CollatSrcValCode_Type collatSrcValCodeField;
        
        private CommPropSqFt_Type commPropSqFtField;
        
        private NetOperIncm_Type netOperIncmField;
        
        private PropListAmt_Type propListAmtField;
        
        private PropListDt_Type propListDtField;
        
        private PropMultiListId_Type propMultiListIdField;
        
        private PropRelDt_Type propRelDtField;
        
        private PropRentSqFt_Type propRentSqFtField;
        
        private PropSqFt_Type propSqFtField;
        
        private PropSubDivName_Type propSubDivNameField;
        
        private PropVacRate_Type propVacRateField;
        
        private RemNumUnit_Type remNumUnitField;
        
        private RemUnitVal_Type remUnitValField;
        
        private Ver_4_CType ver_4Field;
        
        private REOType_Type rEOTypeField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Null and an empty array serialize differently. Null omits the TaxRptPropDescArray
        /// wrapper entirely, while an empty array writes the wrapper with no children.
        /// </summary>
        private TaxRptPropDescRec_CType[] taxRptPropDescArrayField;
        
        private Ver_6_CType ver_6Field;
        
        private CommOccupPct_Type commOccupPctField;
        
        private Rmk_Type propCondRmkField;
        
        private Ver_7_CType ver_7Field;
        
        /// <summary>
        /// Receives child elements in the type's namespace that match none of the named properties,
        /// so they survive a read followed by a write instead of being dropped.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable=true, a null PropStreet is written as an element carrying xsi:nil="true"
        /// rather than being omitted, and a nil element read back leaves the property null. The
        /// same rule holds for each property from Order 0 through 17 that carries this flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PropStreet_Type PropStreet {
            get {
                return this.propStreetField;
            }
            set {
                this.propStreetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PropState_Type PropState {
            get {
                return this.propStateField;
            }
            set {
                this.propStateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PropPostalCode_Type PropPostalCode {
            get {
                return this.propPostalCodeField;
            }
            set {
                this.propPostalCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public PropCity_Type PropCity {
            get {
                return this.propCityField;
            }
            set {
                this.propCityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FloodInsurCode_Type FloodInsurCode {
            get {
                return this.floodInsurCodeField;
            }
            set {
                this.floodInsurCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ApprVal_Type ApprVal {
            get {
                return this.apprValField;
            }
            set {
                this.apprValField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ApprDt_Type ApprDt {
            get {
                return this.apprDtField;
            }
            set {
                this.apprDtField = value;
            }
        }

        /// <summary>
        /// Ver_1 has no IsNullable flag, so when it is null its element is left out rather than
        /// written as nil. It sits at Order 7, between ApprDt and CondoPUDInfo, so on write it
        /// always appears between those two elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CondoPUDInfo_Type CondoPUDInfo {
            get {
                return this.condoPUDInfoField;
            }
            set {
                this.condoPUDInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ConstLnCode_Type ConstLnCode {
            get {
                return this.constLnCodeField;
            }
            set {
                this.constLnCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CorrBankCode_Type CorrBankCode {
            get {
                return this.corrBankCodeField;
            }
            set {
                this.corrBankCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public OccupCode_Type OccupCode {
            get {
                return this.occupCodeField;
            }
            set {
                this.occupCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public ProjectCode_Type ProjectCode {
            get {
                return this.projectCodeField;
            }
            set {
                this.projectCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public PropCounty_Type PropCounty {
            get {
                return this.propCountyField;
            }
            set {
                this.propCountyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PropPurchaseAmt_Type PropPurchaseAmt {
            get {
                return this.propPurchaseAmtField;
            }
            set {
                this.propPurchaseAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public YrBuilt_Type YrBuilt {
            get {
                return this.yrBuiltField;
            }
            set {
                this.yrBuiltField = value;
            }
        }

        /// <summary>
        /// Order 16 places this element after YrBuilt and before FloodInsurExpDt. FloodInsurExpDt
        /// is the last property in the class that writes a nil marker when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public FloodInsurExpDt_Type FloodInsurExpDt {
            get {
                return this.floodInsurExpDtField;
            }
            set {
                this.floodInsurExpDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }

        /// <summary>
        /// From here through Order 40, no property sets IsNullable, so a null value drops the
        /// element instead of writing a nil marker. This differs from the properties up to Order
        /// 17, and a consumer of the written XML cannot tell these absent elements from ones that
        /// were never part of the message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AvgLeaseRate_Type AvgLeaseRate {
            get {
                return this.avgLeaseRateField;
            }
            set {
                this.avgLeaseRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public CollatSrcValCode_Type CollatSrcValCode {
            get {
                return this.collatSrcValCodeField;
            }
            set {
                this.collatSrcValCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public CommPropSqFt_Type CommPropSqFt {
            get {
                return this.commPropSqFtField;
            }
            set {
                this.commPropSqFtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public NetOperIncm_Type NetOperIncm {
            get {
                return this.netOperIncmField;
            }
            set {
                this.netOperIncmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public PropListAmt_Type PropListAmt {
            get {
                return this.propListAmtField;
            }
            set {
                this.propListAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PropListDt_Type PropListDt {
            get {
                return this.propListDtField;
            }
            set {
                this.propListDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public PropMultiListId_Type PropMultiListId {
            get {
                return this.propMultiListIdField;
            }
            set {
                this.propMultiListIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PropRelDt_Type PropRelDt {
            get {
                return this.propRelDtField;
            }
            set {
                this.propRelDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PropRentSqFt_Type PropRentSqFt {
            get {
                return this.propRentSqFtField;
            }
            set {
                this.propRentSqFtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PropSqFt_Type PropSqFt {
            get {
                return this.propSqFtField;
            }
            set {
                this.propSqFtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public PropSubDivName_Type PropSubDivName {
            get {
                return this.propSubDivNameField;
            }
            set {
                this.propSubDivNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PropVacRate_Type PropVacRate {
            get {
                return this.propVacRateField;
            }
            set {
                this.propVacRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public RemNumUnit_Type RemNumUnit {
            get {
                return this.remNumUnitField;
            }
            set {
                this.remNumUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public RemUnitVal_Type RemUnitVal {
            get {
                return this.remUnitValField;
            }
            set {
                this.remUnitValField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public REOType_Type REOType {
            get {
                return this.rEOTypeField;
            }
            set {
                this.rEOTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }

        /// <summary>
        /// XmlArray makes TaxRptPropDescArray a wrapper element, and each child is named
        /// TaxRptPropDescRec and read as TaxRptPropDescRec_CType. On read, the array is built only
        /// from children with that name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=36)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxRptPropDescRec", typeof(TaxRptPropDescRec_CType))]
        public TaxRptPropDescRec_CType[] TaxRptPropDescArray {
            get {
                return this.taxRptPropDescArrayField;
            }
            set {
                this.taxRptPropDescArrayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public CommOccupPct_Type CommOccupPct {
            get {
                return this.commOccupPctField;
            }
            set {
                this.commOccupPctField = value;
            }
        }

        /// <summary>
        /// The element name comes from the property, so this Rmk_Type value is written as
        /// PropCondRmk, not under the name of its type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public Rmk_Type PropCondRmk {
            get {
                return this.propCondRmkField;
            }
            set {
                this.propCondRmkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }

        /// <summary>
        /// Order 41 writes the captured extra elements after all named ones. The Namespace limits
        /// capture to elements in the same namespace as the type, so elements from other namespaces
        /// are not kept here. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=41, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Wraps one LnRealEstateInfo record together with description elements and a Custom block, in
    /// Order 0 through 11. None of its properties sets IsNullable, so every null property,
    /// including the nested record, is omitted on write, and an instance with all properties null
    /// serializes as an empty element. Like the record, it is sealed, and any property added to it
    /// also needs an Order value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_LnRealEstateInfo_CType {
        
        /// <summary>
        /// Stored separately from the description fields, so this class never fills or checks the
        /// codes inside the record against the descriptions beside it.
        /// </summary>
        private LnRealEstateInfo_CType lnRealEstateInfoField;
        
        private FloodInsurDesc_Type floodInsurDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ConstLnDesc_Type constLnDescField;
        
        private CorrBankDesc_Type corrBankDescField;
        
        private OccupDesc_Type occupDescField;
        
        private ProjectDesc_Type projectDescField;
        
        private Ver_2_CType ver_2Field;
        
        private CollatSrcValDesc_Type collatSrcValDescField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The nested record is written as a child element named LnRealEstateInfo, using the
        /// record's own ordering and nil rules. Its nil markers therefore appear only when this
        /// property is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnRealEstateInfo_CType LnRealEstateInfo {
            get {
                return this.lnRealEstateInfoField;
            }
            set {
                this.lnRealEstateInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FloodInsurDesc_Type FloodInsurDesc {
            get {
                return this.floodInsurDescField;
            }
            set {
                this.floodInsurDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }

        /// <summary>
        /// Ver_1 here is a separate field from the Ver_1 inside the nested record. Setting one
        /// leaves the other unchanged, and each is written at its own level of the tree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConstLnDesc_Type ConstLnDesc {
            get {
                return this.constLnDescField;
            }
            set {
                this.constLnDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CorrBankDesc_Type CorrBankDesc {
            get {
                return this.corrBankDescField;
            }
            set {
                this.corrBankDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public OccupDesc_Type OccupDesc {
            get {
                return this.occupDescField;
            }
            set {
                this.occupDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProjectDesc_Type ProjectDesc {
            get {
                return this.projectDescField;
            }
            set {
                this.projectDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CollatSrcValDesc_Type CollatSrcValDesc {
            get {
                return this.collatSrcValDescField;
            }
            set {
                this.collatSrcValDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }

        /// <summary>
        /// Order 11 writes unmatched same-namespace elements last, after Ver_3. On read they are
        /// gathered here rather than discarded.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=11, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Holds one string as the element's text content through XmlText. The type has no attribute
    /// members, so none are written, and attributes on an incoming element map to nothing here. A
    /// null Value still writes the element, just with no text inside it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtRateChgNotDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same text-only shape as PrtRateChgNotDesc_Type. No length or content rule is applied, so any
    /// string is stored and written as given.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvARMDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConvVarDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrevRateChgDtDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewPrevRateDesc_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Adds two string attributes, JHANull and Rstr, alongside the text value. A null attribute
    /// property is left off the element on write, and an attribute missing from the input reads
    /// back as null. The three members are independent, and no member is checked against the
    /// others.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateIdxDesc_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Serialized as an attribute named JHANull on this element itself, not as a child element.
        /// Its content is not interpreted, so any string, including an empty one, is written as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        /// <summary>
        /// Same treatment as JHANull. Only a null value removes the attribute, while an empty
        /// string still writes it with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// Value is the text content and the other two members are attributes, so the type has no
        /// member for child elements. Nested elements inside this element map to nothing when it is
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateIdxType_Type {
        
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
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same JHANull and Rstr attribute pair as the string types, but here the text content is a
    /// DateTime.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BegFactorIdxDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// DataType="date" writes the text as an xs:date with no time part. A value that has a time
        /// of day reads back at midnight of the same day. Because DateTime is a value type, an
        /// unset Value writes DateTime.MinValue's date rather than leaving the text empty, and text
        /// that is not a valid date makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same attribute pair, with decimal text content, so the element always has numeric text
    /// whenever the object exists.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FactorIdx_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// The decimal is written in invariant-culture form, so 1.25 appears as 1.25 whatever the
        /// machine culture is. An unset Value writes 0, so a zero in the output cannot be told
        /// apart from a value that was never assigned. Non-numeric text makes deserialization
        /// throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same three-member shape as RateIdxDesc_Type. The text is a plain string, and no set of
    /// allowed codes is enforced here, so any value is accepted and written back unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BackdateRateChngType_Type {
        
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
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape as BackdateRateChngType_Type. An object whose three members are all null still
    /// writes an empty element, because only a null reference to the object itself removes the
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BusCalDayType_Type {
        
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
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same attribute pair, with int text content and no range check on the stored number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateLookbackDays_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        /// <summary>
        /// The text must parse as an Int32, from -2147483648 through 2147483647. Text such as 3.5,
        /// or a number outside that range, makes deserialization throw. An unset Value writes 0,
        /// and a negative number is stored exactly as read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape as the other string-valued types with JHANull and Rstr. Nothing here ties its
    /// text to BusCalDayType_Type or RateLookbackDays_Type, so combinations of these values are
    /// stored unvalidated.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NonBusDayRateRevType_Type {
        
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
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same shape as NonBusDayRateRevType_Type. The two types are separate classes, so a value of
    /// one cannot be assigned to a property typed as the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BusDayRateRevType_Type {
        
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
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
