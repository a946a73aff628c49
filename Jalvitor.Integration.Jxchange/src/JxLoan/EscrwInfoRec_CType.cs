/*
 * Holds the fifty child elements of one XML record, which XmlSerializer maps one property at a
 * time. The Order values 0 through 49 fix the sequence in which the elements are written. Once any
 * member carries an Order, XmlSerializer requires every serialized member to carry one. The Ver_1
 * to Ver_6 elements sit between runs of other fields, and Any comes last to keep unmatched
 * elements from the same namespace. Every setter stores the new child object and raises
 * PropertyChanged with the property's name. A change made inside a child object raises only that
 * child's own event.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The class declares no constructor, so it keeps the implicit public parameterless one that
    /// XmlSerializer needs to create instances when reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each field below backs exactly one property and starts as null, so a newly constructed
        /// record has every child element unset until a setter assigns it.
        /// </summary>
        private EscrwPmtAgentCode_Type escrwPmtAgentCodeField;
        
        private EscrwPmtCompCode_Type escrwPmtCompCodeField;
        
        private EscrwDistrTerm_Type escrwDistrTermField;
        
        private EscrwDistrTermUnit_Type escrwDistrTermUnitField;
        
        private EscrwDistrDOM_Type escrwDistrDOMField;
        
        private EscrwPayeeCode_Type escrwPayeeCodeField;
        
        private EscrwStat_Type escrwStatField;
        
        private EscrwLastDistrAmt_Type escrwLastDistrAmtField;
        
        private EscrwLastDistrDt_Type escrwLastDistrDtField;
        
        private EscrwLastDistrRate_Type escrwLastDistrRateField;
        
        private EscrwLastDistrTaxAmt_Type escrwLastDistrTaxAmtField;
        
        private EscrwLastDistrTaxRate_Type escrwLastDistrTaxRateField;
        
        private EscrwDistrAmt_Type escrwDistrAmtField;
        
        private EscrwDistrDt_Type escrwDistrDtField;
        
        private EscrwDistrRate_Type escrwDistrRateField;
        
        private EscrwDistrTaxAmt_Type escrwDistrTaxAmtField;
        
        private EscrwDistrTaxRate_Type escrwDistrTaxRateField;
        
        private EscrwTaxRefId_Type escrwTaxRefIdField;
        
        private EscrwPrtNotCode_Type escrwPrtNotCodeField;
        
        private InsurPlcyExpDt_Type insurPlcyExpDtField;
        
        private InsurPlcyOrigDt_Type insurPlcyOrigDtField;
        
        private InsurPlcyTerm_Type insurPlcyTermField;
        
        private InsurPlcyTermUnit_Type insurPlcyTermUnitField;
        
        private InsurPlcyPremium_Type insurPlcyPremiumField;
        
        private InsurPlcyId_Type insurPlcyIdField;
        
        private InsurPlcyAmt_Type insurPlcyAmtField;
        
        private InsurPlcyRenDt_Type insurPlcyRenDtField;
        
        private PropLegalInfo_Type propLegalInfoField;
        
        private PropParcelId_Type propParcelIdField;
        
        private PMICancelDt_Type pMICancelDtField;
        
        private PMIExpDt_Type pMIExpDtField;
        
        private PMILTVNotCode_Type pMILTVNotCodeField;
        
        private PMICancelCode_Type pMICancelCodeField;
        
        private PMICancelNotCode_Type pMICancelNotCodeField;
        
        private ForcedPlaceInsur_Type forcedPlaceInsurField;
        
        /// <summary>
        /// The Ver_n fields are stored like the others. Their properties lack IsNullable, however,
        /// so a null here omits the element instead of writing a nil marker.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private PMIHOEPANotCode_Type pMIHOEPANotCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private EscrwPrvdPropType_Type escrwPrvdPropTypeField;
        
        private PMIHighRiskType_Type pMIHighRiskTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private InsurPlcyRebate_Type insurPlcyRebateField;
        
        private Ver_4_CType ver_4Field;
        
        private CurPMILTVRatio_Type curPMILTVRatioField;
        
        private Ver_5_CType ver_5Field;
        
        private OpenBal_Type openBalField;
        
        private EscrwPmtStartDt_Type escrwPmtStartDtField;
        
        private EscrwDistrStartDt_Type escrwDistrStartDtField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// Holds the elements captured by the Any property. It stays null until deserialization
        /// finds an unmatched element or a caller assigns an array.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null value as an element marked
        /// xsi:nil="true" rather than skip it. This holds for every property through Order 39
        /// except Ver_1 and Ver_2. On reading, a nil-marked element comes back as a null property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EscrwPmtAgentCode_Type EscrwPmtAgentCode {
            get {
                return this.escrwPmtAgentCodeField;
            }
            set {
                this.escrwPmtAgentCodeField = value;
                this.RaisePropertyChanged("EscrwPmtAgentCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EscrwPmtCompCode_Type EscrwPmtCompCode {
            get {
                return this.escrwPmtCompCodeField;
            }
            set {
                this.escrwPmtCompCodeField = value;
                this.RaisePropertyChanged("EscrwPmtCompCode");
            }
        }
        
        /// <summary>
        /// The referenced type carries integer text, so this element's content must parse as an int
        /// when the record is read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public EscrwDistrTerm_Type EscrwDistrTerm {
            get {
                return this.escrwDistrTermField;
            }
            set {
                this.escrwDistrTermField = value;
                this.RaisePropertyChanged("EscrwDistrTerm");
            }
        }
        
        /// <summary>
        /// Unlike the neighbouring EscrwDistrTerm, the referenced type's text is a string, so any
        /// content is accepted here on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwDistrTermUnit_Type EscrwDistrTermUnit {
            get {
                return this.escrwDistrTermUnitField;
            }
            set {
                this.escrwDistrTermUnitField = value;
                this.RaisePropertyChanged("EscrwDistrTermUnit");
            }
        }
        
        /// <summary>
        /// This is another integer-text element. Assigning an EscrwDistrDOM_Type whose own Value
        /// was never set still writes 0 inside this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwDistrDOM_Type EscrwDistrDOM {
            get {
                return this.escrwDistrDOMField;
            }
            set {
                this.escrwDistrDOMField = value;
                this.RaisePropertyChanged("EscrwDistrDOM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public EscrwPayeeCode_Type EscrwPayeeCode {
            get {
                return this.escrwPayeeCodeField;
            }
            set {
                this.escrwPayeeCodeField = value;
                this.RaisePropertyChanged("EscrwPayeeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwStat_Type EscrwStat {
            get {
                return this.escrwStatField;
            }
            set {
                this.escrwStatField = value;
                this.RaisePropertyChanged("EscrwStat");
            }
        }

        /// <summary>
        /// The different spacing in this attribute does not change its meaning. Order 7 continues
        /// the unbroken sequence that starts at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public EscrwLastDistrAmt_Type EscrwLastDistrAmt {
            get {
                return this.escrwLastDistrAmtField;
            }
            set {
                this.escrwLastDistrAmtField = value;
                this.RaisePropertyChanged("EscrwLastDistrAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwLastDistrDt_Type EscrwLastDistrDt {
            get {
                return this.escrwLastDistrDtField;
            }
            set {
                this.escrwLastDistrDtField = value;
                this.RaisePropertyChanged("EscrwLastDistrDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public EscrwLastDistrRate_Type EscrwLastDistrRate {
            get {
                return this.escrwLastDistrRateField;
            }
            set {
                this.escrwLastDistrRateField = value;
                this.RaisePropertyChanged("EscrwLastDistrRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public EscrwLastDistrTaxAmt_Type EscrwLastDistrTaxAmt {
            get {
                return this.escrwLastDistrTaxAmtField;
            }
            set {
                this.escrwLastDistrTaxAmtField = value;
                this.RaisePropertyChanged("EscrwLastDistrTaxAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public EscrwLastDistrTaxRate_Type EscrwLastDistrTaxRate {
            get {
                return this.escrwLastDistrTaxRateField;
            }
            set {
                this.escrwLastDistrTaxRateField = value;
                this.RaisePropertyChanged("EscrwLastDistrTaxRate");
            }
        }
        
        /// <summary>
        /// A null here still produces a nil-marked element, so readers on the other side see that
        /// the element is present but empty, not missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public EscrwDistrAmt_Type EscrwDistrAmt {
            get {
                return this.escrwDistrAmtField;
            }
            set {
                this.escrwDistrAmtField = value;
                this.RaisePropertyChanged("EscrwDistrAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public EscrwDistrDt_Type EscrwDistrDt {
            get {
                return this.escrwDistrDtField;
            }
            set {
                this.escrwDistrDtField = value;
                this.RaisePropertyChanged("EscrwDistrDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public EscrwDistrRate_Type EscrwDistrRate {
            get {
                return this.escrwDistrRateField;
            }
            set {
                this.escrwDistrRateField = value;
                this.RaisePropertyChanged("EscrwDistrRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public EscrwDistrTaxAmt_Type EscrwDistrTaxAmt {
            get {
                return this.escrwDistrTaxAmtField;
            }
            set {
                this.escrwDistrTaxAmtField = value;
                this.RaisePropertyChanged("EscrwDistrTaxAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public EscrwDistrTaxRate_Type EscrwDistrTaxRate {
            get {
                return this.escrwDistrTaxRateField;
            }
            set {
                this.escrwDistrTaxRateField = value;
                this.RaisePropertyChanged("EscrwDistrTaxRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public EscrwTaxRefId_Type EscrwTaxRefId {
            get {
                return this.escrwTaxRefIdField;
            }
            set {
                this.escrwTaxRefIdField = value;
                this.RaisePropertyChanged("EscrwTaxRefId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public EscrwPrtNotCode_Type EscrwPrtNotCode {
            get {
                return this.escrwPrtNotCodeField;
            }
            set {
                this.escrwPrtNotCodeField = value;
                this.RaisePropertyChanged("EscrwPrtNotCode");
            }
        }
        
        /// <summary>
        /// Reassigning a property replaces the whole child object. Listeners subscribed to the old
        /// child's PropertyChanged stay attached to that old object and hear nothing about the new
        /// one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public InsurPlcyExpDt_Type InsurPlcyExpDt {
            get {
                return this.insurPlcyExpDtField;
            }
            set {
                this.insurPlcyExpDtField = value;
                this.RaisePropertyChanged("InsurPlcyExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public InsurPlcyOrigDt_Type InsurPlcyOrigDt {
            get {
                return this.insurPlcyOrigDtField;
            }
            set {
                this.insurPlcyOrigDtField = value;
                this.RaisePropertyChanged("InsurPlcyOrigDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public InsurPlcyTerm_Type InsurPlcyTerm {
            get {
                return this.insurPlcyTermField;
            }
            set {
                this.insurPlcyTermField = value;
                this.RaisePropertyChanged("InsurPlcyTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public InsurPlcyTermUnit_Type InsurPlcyTermUnit {
            get {
                return this.insurPlcyTermUnitField;
            }
            set {
                this.insurPlcyTermUnitField = value;
                this.RaisePropertyChanged("InsurPlcyTermUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public InsurPlcyPremium_Type InsurPlcyPremium {
            get {
                return this.insurPlcyPremiumField;
            }
            set {
                this.insurPlcyPremiumField = value;
                this.RaisePropertyChanged("InsurPlcyPremium");
            }
        }
        
        /// <summary>
        /// A listener watching this record learns only that InsurPlcyId was replaced, not what
        /// changed inside the child object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public InsurPlcyId_Type InsurPlcyId {
            get {
                return this.insurPlcyIdField;
            }
            set {
                this.insurPlcyIdField = value;
                this.RaisePropertyChanged("InsurPlcyId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public InsurPlcyAmt_Type InsurPlcyAmt {
            get {
                return this.insurPlcyAmtField;
            }
            set {
                this.insurPlcyAmtField = value;
                this.RaisePropertyChanged("InsurPlcyAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public InsurPlcyRenDt_Type InsurPlcyRenDt {
            get {
                return this.insurPlcyRenDtField;
            }
            set {
                this.insurPlcyRenDtField = value;
                this.RaisePropertyChanged("InsurPlcyRenDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public PropLegalInfo_Type PropLegalInfo {
            get {
                return this.propLegalInfoField;
            }
            set {
                this.propLegalInfoField = value;
                this.RaisePropertyChanged("PropLegalInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public PropParcelId_Type PropParcelId {
            get {
                return this.propParcelIdField;
            }
            set {
                this.propParcelIdField = value;
                this.RaisePropertyChanged("PropParcelId");
            }
        }
        
        /// <summary>
        /// The Order numbers, not the position in this source file, decide where each element
        /// appears in the XML. Moving a property in the file changes nothing on the wire, but
        /// renumbering does.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public PMICancelDt_Type PMICancelDt {
            get {
                return this.pMICancelDtField;
            }
            set {
                this.pMICancelDtField = value;
                this.RaisePropertyChanged("PMICancelDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public PMIExpDt_Type PMIExpDt {
            get {
                return this.pMIExpDtField;
            }
            set {
                this.pMIExpDtField = value;
                this.RaisePropertyChanged("PMIExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public PMILTVNotCode_Type PMILTVNotCode {
            get {
                return this.pMILTVNotCodeField;
            }
            set {
                this.pMILTVNotCodeField = value;
                this.RaisePropertyChanged("PMILTVNotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public PMICancelCode_Type PMICancelCode {
            get {
                return this.pMICancelCodeField;
            }
            set {
                this.pMICancelCodeField = value;
                this.RaisePropertyChanged("PMICancelCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public PMICancelNotCode_Type PMICancelNotCode {
            get {
                return this.pMICancelNotCodeField;
            }
            set {
                this.pMICancelNotCodeField = value;
                this.RaisePropertyChanged("PMICancelNotCode");
            }
        }
        
        /// <summary>
        /// This is the last member of the unbroken run of nullable elements that covers Orders 0 to
        /// 34.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public ForcedPlaceInsur_Type ForcedPlaceInsur {
            get {
                return this.forcedPlaceInsurField;
            }
            set {
                this.forcedPlaceInsurField = value;
                this.RaisePropertyChanged("ForcedPlaceInsur");
            }
        }
        
        /// <summary>
        /// There is no IsNullable here, so when Ver_1 is null XmlSerializer writes nothing for it.
        /// On reading, an absent element leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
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
        /// This element is nullable again, right after the non-nullable Ver_1. Changing IsNullable
        /// on any single member alters whether its null shows up as a nil element or disappears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public PMIHOEPANotCode_Type PMIHOEPANotCode {
            get {
                return this.pMIHOEPANotCodeField;
            }
            set {
                this.pMIHOEPANotCodeField = value;
                this.RaisePropertyChanged("PMIHOEPANotCode");
            }
        }
        
        /// <summary>
        /// Like Ver_1, this element is left out of the output when its value is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public EscrwPrvdPropType_Type EscrwPrvdPropType {
            get {
                return this.escrwPrvdPropTypeField;
            }
            set {
                this.escrwPrvdPropTypeField = value;
                this.RaisePropertyChanged("EscrwPrvdPropType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public PMIHighRiskType_Type PMIHighRiskType {
            get {
                return this.pMIHighRiskTypeField;
            }
            set {
                this.pMIHighRiskTypeField = value;
                this.RaisePropertyChanged("PMIHighRiskType");
            }
        }
        
        /// <summary>
        /// From Ver_3 onward no member sets IsNullable, so every null property from Order 40
        /// through 48 is left out of the XML entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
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
        /// This is the first non-Ver member whose null value produces no element at all, unlike
        /// every ordinary property before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public InsurPlcyRebate_Type InsurPlcyRebate {
            get {
                return this.insurPlcyRebateField;
            }
            set {
                this.insurPlcyRebateField = value;
                this.RaisePropertyChanged("InsurPlcyRebate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        /// <summary>
        /// CurPMILTVRatio, OpenBal, EscrwPmtStartDt and EscrwDistrStartDt are all omitted when
        /// null, like the Ver elements around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public CurPMILTVRatio_Type CurPMILTVRatio {
            get {
                return this.curPMILTVRatioField;
            }
            set {
                this.curPMILTVRatioField = value;
                this.RaisePropertyChanged("CurPMILTVRatio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
                this.RaisePropertyChanged("Ver_5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public OpenBal_Type OpenBal {
            get {
                return this.openBalField;
            }
            set {
                this.openBalField = value;
                this.RaisePropertyChanged("OpenBal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public EscrwPmtStartDt_Type EscrwPmtStartDt {
            get {
                return this.escrwPmtStartDtField;
            }
            set {
                this.escrwPmtStartDtField = value;
                this.RaisePropertyChanged("EscrwPmtStartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public EscrwDistrStartDt_Type EscrwDistrStartDt {
            get {
                return this.escrwDistrStartDtField;
            }
            set {
                this.escrwDistrStartDtField = value;
                this.RaisePropertyChanged("EscrwDistrStartDt");
            }
        }
        
        /// <summary>
        /// Ver_6 is the highest-numbered typed element. A new typed property must take an Order
        /// value that no other member uses. Placing it before Any means giving Any a larger number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
                this.RaisePropertyChanged("Ver_6");
            }
        }
        
        /// <summary>
        /// Collects, in document order, the child elements of this namespace that match no property
        /// above, and writes them back last so a read-then-write round trip keeps them. Elements
        /// from other namespaces are not captured here. A null or empty array writes nothing.
        /// </summary>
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
        
        /// <summary>
        /// Raised by every setter in this class, once per assignment, including assignments that
        /// repeat the current reference.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Reads the event into a local before testing it, so an unsubscribe racing on another
        /// thread cannot null the delegate between the check and the call. With no subscribers it
        /// does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
