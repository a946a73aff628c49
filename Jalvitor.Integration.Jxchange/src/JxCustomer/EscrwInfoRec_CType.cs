/*
 * Holds one escrow record as a fixed sequence of typed child elements that XmlSerializer reads and
 * writes: forty-nine typed properties at Order 0 through 48, then an Any array at Order 49 that
 * gathers extra elements in the type's own namespace. Order fixes where each element appears in
 * the XML, and Ver_1 to Ver_6 sit between the other groups at set positions. Members at Order 0 to
 * 34, 36, 38 and 39 carry IsNullable=true, so a null there is written as a nil element; the others
 * are left out when null. Every setter stores the value and raises PropertyChanged with the
 * property's name.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType puts the type in the same namespace that Any matches on. No constructor is declared,
    /// so the default parameterless one lets XmlSerializer create instances, and every member
    /// starts null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public class EscrwInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each private field backs the public property of matching name; in this class only the
        /// setters write them, so every change made through the public members passes through
        /// RaisePropertyChanged.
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
        /// Stays null until Any is assigned or deserialization finds elements for it; XmlSerializer
        /// then keeps them as raw XmlElement nodes rather than typed objects.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true means a null EscrwPmtAgentCode is still written, as an EscrwPmtAgentCode
        /// element with xsi:nil="true", and an element marked that way reads back as null. The
        /// element name is the property name, so renaming the property changes the XML it reads and
        /// writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EscrwPmtAgentCode_Type EscrwPmtAgentCode {
            get {
                return this.escrwPmtAgentCodeField;
            }
            set {
                // Storing before notifying lets a handler that reads EscrwPmtAgentCode see the new
                // value; the event fires even when the same reference is assigned again.
                this.escrwPmtAgentCodeField = value;
                this.RaisePropertyChanged("EscrwPmtAgentCode");
            }
        }
        
        /// <summary>
        /// Order=1 places this element directly after EscrwPmtAgentCode; once any member of a class
        /// uses Order, XmlSerializer requires an Order on every element-bound member, so a new
        /// property needs one too.
        /// </summary>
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
        /// The sequence runs 0 through 49 with no gaps; inserting a member in the middle means
        /// renumbering every later Order so the written XML keeps the intended sequence.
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
        /// Orders 7 through 11 hold the EscrwLastDistr values and 12 through 16 the matching
        /// EscrwDistr values in the same sub-order of amount, date, rate, tax amount and tax rate,
        /// so the two groups line up member by member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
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
        /// Starts the second group: EscrwDistrAmt at 12 pairs with EscrwLastDistrAmt at 7, and each
        /// later member keeps the same offset of five, up to EscrwDistrTaxRate at 16 against
        /// EscrwLastDistrTaxRate at 11.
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
        /// Orders 19 through 26 form the insurance-policy block, each written as a nil element when
        /// null.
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
        
        /// <summary>
        /// PropLegalInfo and PropParcelId at 27 and 28 sit between the insurance block and the PMI
        /// elements that begin at 29.
        /// </summary>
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
        /// The PMI members are split across the sequence, 29 to 33 here, then PMIHOEPANotCode at
        /// 36, PMIHighRiskType at 39 and CurPMILTVRatio at 43, so they are not contiguous in the
        /// output.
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
        /// Order 34 ends the unbroken run of nullable members that began at 0.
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
        /// No IsNullable here, so a null Ver_1 is left out of the XML entirely instead of appearing
        /// as a nil element, and an absent Ver_1 element leaves the property null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                // Assigning a new Ver_1 raises the event on this record, but changes to properties
                // of the Ver_1 object itself never call this setter, so subscribers to this record
                // do not see them.
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Returns to IsNullable=true at Order 36, so null writes a nil element again; the nil and
        /// omitted styles alternate from 35 to 39 and are set per member.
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
        /// At Order 37 and, like Ver_1, omitted when null.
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
        
        /// <summary>
        /// Orders 38 and 39 are the last members that write a nil element for null.
        /// </summary>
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
        /// From Order 40 through 48 no member sets IsNullable, so each of these is written only
        /// when non-null.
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
        /// Omitted when null: a record where only InsurPlcyAmt is set writes nil elements for
        /// InsurPlcyExpDt and the rest of the 19 to 26 block, but no InsurPlcyRebate element at
        /// all.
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
        
        /// <summary>
        /// OpenBal, EscrwPmtStartDt and EscrwDistrStartDt at 45 to 47 come after Ver_5 and before
        /// Ver_6, so they are written after every earlier escrow element, even EscrwDistrDt at 13.
        /// </summary>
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
        /// Order 48 is the last typed member; a typed member added after it would take 49, and Any
        /// would then need a higher number to stay after it.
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
        /// On reading, this receives child elements in the type's namespace that match none of the
        /// typed properties, and on writing it emits them after Ver_6, so unrecognised elements in
        /// that namespace survive a read-then-write round trip. Elements in another namespace are
        /// not matched by this member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=49)]
        public System.Xml.XmlElement[] Any {
            get {
                // Returns the stored array itself, or null when nothing was captured, so callers
                // need a null check before iterating.
                return this.anyField;
            }
            set {
                // Replacing the array raises the event; editing entries of the array returned by
                // the getter does not, since this setter is not called.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Raised synchronously on the setting thread by the setters; no other member of this class
        /// raises it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so a derived class can raise notifications for its own properties through the
        /// same event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy is taken before the null check so a handler unsubscribed on another
            // thread between check and call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the call is skipped, so setting a property with nobody listening
            // does nothing beyond the store.
            if ((propertyChanged != null)) {
                // Listeners get this record as sender and the setter's string literal as
                // PropertyName, so renaming a property means updating its string to keep listeners
                // that filter by name working.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
