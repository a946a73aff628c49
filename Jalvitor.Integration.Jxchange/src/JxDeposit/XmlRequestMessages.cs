/*
 * These classes map one loan-application add record and its nested parts to XML elements for the
 * .NET XmlSerializer. PltfmResLnAppAdd_CType is the outer record: it holds a
 * PltfmRECollatInfo_CType and an array of PltfmAppCoBorwInfoRec_CType. Each co-borrower record in
 * turn uses the three small wrappers at the end, CoBorwGender_Type, CoBorwBirthDt_Type and
 * CoBorwRaceCode_Type. Every class is sealed, marked Serializable, implements
 * INotifyPropertyChanged and is tagged with the same XML namespace. In the three larger classes
 * every element member carries an explicit Order, and the sequence ends with Ver_1 followed by an
 * Any catch-all.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable lets field-based runtime formatters capture the private fields below, and
    /// XmlType places the type in the shared namespace, so every nested type here resolves in that
    /// same namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmResLnAppAdd_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each private field matches one public member, declared in the same order as the Order
        /// values on the properties below, so field N lines up with element Order N.
        /// </summary>
        private PltfmAppLnInfo_CType pltfmAppLnInfoField;
        
        private PltfmRECollatInfo_CType pltfmRECollatInfoField;
        
        private PltfmAppBorwInfo_CType pltfmAppBorwInfoField;
        
        /// <summary>
        /// Holds the co-borrower records as an array, which matches the XmlArray mapping on
        /// PltfmAppCoBorwArray, where one wrapper element contains one child element per record.
        /// </summary>
        private PltfmAppCoBorwInfoRec_CType[] pltfmAppCoBorwArrayField;
        
        private PltfmAppHousingInfo_CType pltfmAppHousingInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Raw XmlElement nodes, so elements with no typed member can be kept as DOM nodes instead
        /// of being mapped to a class.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order fixes this element's position in the XML sequence. Once any element member of a
        /// class has an Order, XmlSerializer requires one on every element member, so a member
        /// added here needs its own Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PltfmAppLnInfo_CType PltfmAppLnInfo {
            // NoInlining stops the JIT from inlining this accessor, so it stays a separate call
            // frame in stack traces and profilers. The same attribute sits on every accessor and
            // on RaisePropertyChanged in these classes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// PltfmRECollatInfo_CType is declared in this namespace. Its own members follow the same
        /// ordered pattern, ending with Ver_1 and Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PltfmRECollatInfo_CType PltfmRECollatInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order 2 puts the borrower element after the loan and collateral elements and before the
        /// co-borrower array at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PltfmAppBorwInfo_CType PltfmAppBorwInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlArray makes PltfmAppCoBorwArray a wrapper element, and XmlArrayItem names each child
        /// PltfmAppCoBorwInfoRec. IsNullable=false means a null entry is not written as an xsi:nil
        /// child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PltfmAppCoBorwInfoRec", IsNullable=false)]
        public PltfmAppCoBorwInfoRec_CType[] PltfmAppCoBorwArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order 4 keeps the housing element between the co-borrower array and Custom. A reader
        /// that follows a strict sequence expects the elements in exactly this order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PltfmAppHousingInfo_CType PltfmAppHousingInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Custom sits at Order 5, after all the typed loan parts and before the version element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 is the last typed element. In each of the three larger classes it directly
        /// precedes the Any catch-all, and that ordering rule should be kept when inserting new
        /// members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement with a Namespace collects only unmatched elements from that namespace.
        /// Because it has the highest Order (7), it is the final part of the sequence. Elements
        /// from other namespaces are not gathered here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The event is the one member INotifyPropertyChanged requires. Listeners attach to it per
        /// instance.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Since the class is sealed, protected adds no subclass callers, so only members of this
        /// class can reach this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Models one co-borrower entry of the outer record's array, with 35 typed elements (Order 0 to
    /// 34), then Ver_1 at 35 and Any at 36.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmAppCoBorwInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Fields appear in the same order as the element Order values below, from the name first
        /// to the asset and liability info last.
        /// </summary>
        private PersonName_CType coBorwNameField;
        
        private Addr_CType coBorwAddrField;
        
        private TaxId_Type coBorwTaxIdField;
        
        /// <summary>
        /// Array field for the phone list. A single PhoneInfo_CType field further down serves the
        /// near-relative phone, so the same type appears both as a list and as one value.
        /// </summary>
        private PhoneInfo_CType[] coBorwPhoneInfoArrayField;
        
        private CoBorwBirthDt_Type coBorwBirthDtField;
        
        private YrEduc_Type coBorwYrEducField;
        
        private MartialStatType_Type coBorwMartialStatTypeField;
        
        private DepdentNum_Type coBorwDepdentNumField;
        
        private DepdentInfoRec_CType[] coBorwDepdentArrayField;
        
        private HousingDispType_Type coBorwHousingDispTypeField;
        
        private Term_CType coBorwHousingTermField;
        
        private Addr_CType coBorwMailAddrField;
        
        private Addr_CType coBorwPrevAddrField;
        
        private HousingDispType_Type coBorwPrevHousingDispTypeField;
        
        private Term_CType coBorwPrevHousingTermField;
        
        private DriverLicId_Type coBorwDriverLicIdField;
        
        private EmplInfo_CType coBorwEmplInfoField;
        
        private IncmInfo_CType coBorwIncmInfoField;
        
        private EmplInfo_CType[] coBorwPrevEmplArrayField;
        
        private DeclAppInfo_CType coBorwDeclAppInfoField;
        
        private EthnicType_Type coBorwEthnicTypeField;
        
        private CoBorwRaceCode_Type coBorwRaceCodeField;
        
        private CoBorwGender_Type coBorwGenderField;
        
        private AlimonyOthMainType_Type coBorwAlimonyOthMainTypeField;
        
        private IncmRed_Type coBorwIncmRedField;
        
        private IncmRedRsn_Type coBorwIncmRedRsnField;
        
        private PrevCrRecv_Type coBorwPrevCrRecvField;
        
        private PrevCrRecvDt_Type coBorwPrevCrRecvDtField;
        
        private PersonName_CType coBorwNearRelNameField;
        
        private Addr_CType coBorwNearRelAddrField;
        
        private PhoneInfo_CType coBorwNearRelPhoneField;
        
        private NearRelCode_Type coBorwNearRelCodeField;
        
        private MltryStat_Type coBorwMltryStatField;
        
        private MltryBr_Type coBorwMltryBrField;
        
        private PltfmAppAssetLiabInfo_CType coBorwAppAssetLiabInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The XML element name comes from the property name, because no ElementName is given. This
        /// makes CoBorwName the first child element of each co-borrower record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType CoBorwName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType CoBorwAddr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaxId_Type CoBorwTaxId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The phone list is wrapped in a CoBorwPhoneInfoArray element with PhoneInfo children.
        /// Unlike the other arrays in this file, IsNullable is not set here, so it keeps the
        /// attribute's default.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] CoBorwPhoneInfoArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The birth date is wrapped in CoBorwBirthDt_Type rather than a bare DateTime, so the
        /// element's text is governed by that wrapper's XmlText mapping with DataType date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CoBorwBirthDt_Type CoBorwBirthDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public YrEduc_Type CoBorwYrEduc {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MartialStatType_Type CoBorwMartialStatType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DepdentNum_Type CoBorwDepdentNum {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The dependents list uses a CoBorwDepdentArray wrapper with DepdentInfoRec children, and
        /// IsNullable=false keeps null entries from being written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DepdentInfoRec", IsNullable=false)]
        public DepdentInfoRec_CType[] CoBorwDepdentArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The housing pair (disposition type at 9, term at 10) is repeated for the previous
        /// residence at Order 13 and 14, with the same two types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public HousingDispType_Type CoBorwHousingDispType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Term_CType CoBorwHousingTerm {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Addr_CType is used by four members (current, mailing, previous and near-relative
        /// address). Only the element name, taken from each property name, tells them apart in the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Addr_CType CoBorwMailAddr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Addr_CType CoBorwPrevAddr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public HousingDispType_Type CoBorwPrevHousingDispType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Same Term_CType as CoBorwHousingTerm at Order 10. The element name CoBorwPrevHousingTerm
        /// is what separates previous from current.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Term_CType CoBorwPrevHousingTerm {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public DriverLicId_Type CoBorwDriverLicId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// A single EmplInfo_CType element for the current employment. Earlier jobs use the same
        /// type inside the array at Order 18.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public EmplInfo_CType CoBorwEmplInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public IncmInfo_CType CoBorwIncmInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The previous-employment list uses a CoBorwPrevEmplArray wrapper with EmplInfo children,
        /// the same item name the single element's type would use, and null items are not written.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmplInfo", IsNullable=false)]
        public EmplInfo_CType[] CoBorwPrevEmplArray {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public DeclAppInfo_CType CoBorwDeclAppInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public EthnicType_Type CoBorwEthnicType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Race code and gender use the wrapper classes declared at the end of this namespace, so
        /// their XML shape (text only, or text plus attributes) is set there.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public CoBorwRaceCode_Type CoBorwRaceCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public CoBorwGender_Type CoBorwGender {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AlimonyOthMainType_Type CoBorwAlimonyOthMainType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public IncmRed_Type CoBorwIncmRed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The income-reduction flag at 24 and its reason at 25 are adjacent, so the reason element
        /// always follows the flag element in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public IncmRedRsn_Type CoBorwIncmRedRsn {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public PrevCrRecv_Type CoBorwPrevCrRecv {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PrevCrRecvDt_Type CoBorwPrevCrRecvDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The near-relative group runs from Order 28 to 31: name, address, a single phone and a
        /// relation code, reusing the name, address and phone types of the co-borrower's own
        /// members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PersonName_CType CoBorwNearRelName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Addr_CType CoBorwNearRelAddr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PhoneInfo_CType CoBorwNearRelPhone {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public NearRelCode_Type CoBorwNearRelCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Military status at 32 and branch at 33 are the last personal elements before the asset
        /// and liability block at 34.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public MltryStat_Type CoBorwMltryStat {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public MltryBr_Type CoBorwMltryBr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public PltfmAppAssetLiabInfo_CType CoBorwAppAssetLiabInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Order 35 puts Ver_1 after all 35 typed co-borrower elements, matching the pattern in the
        /// outer record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Catch-all at the highest Order, 36. It collects only unmatched elements in the shared
        /// namespace that come after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=36)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Holds the property and collateral part of the outer record: 20 typed elements (Order 0 to
    /// 19), then Ver_1 at 20 and Any at 21.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmRECollatInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Fields match the property order. The property address comes first and the down-payment
        /// source code is the last typed field before the version and catch-all fields.
        /// </summary>
        private Addr_CType propAddrField;
        
        private PropLegalInfo_Type propLegalInfoField;
        
        private NumUnit_Type numUnitField;
        
        private YrBuilt_Type yrBuiltField;
        
        private PropCode_Type propCodeField;
        
        private YrLotAcq_Type yrLotAcqField;
        
        private YrPropAcq_Type yrPropAcqField;
        
        private OrigPropCostAmt_Type origPropCostAmtField;
        
        private CollatLienAmt_Type collatLienAmtField;
        
        private LotValAmt_Type lotValAmtField;
        
        private ImprovCostAmt_Type improvCostAmtField;
        
        private RefinPurpCode_Type refinPurpCodeField;
        
        private RefinImprovInfo_Type refinImprovInfoField;
        
        private RefinImprovCost_Type refinImprovCostField;
        
        private RefinImprovExst_Type refinImprovExstField;
        
        private AcctTitle_Type propAcctTitleField;
        
        private PropTitleType_Type propTitleTypeField;
        
        private PropEstateType_Type propEstateTypeField;
        
        private PropLeaseExpDt_Type propLeaseExpDtField;
        
        private DownPmtSrcCode_Type downPmtSrcCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Reuses Addr_CType, the type used by the co-borrower addresses. Here the element is named
        /// PropAddr.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Addr_CType PropAddr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PropLegalInfo_Type PropLegalInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NumUnit_Type NumUnit {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public YrBuilt_Type YrBuilt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PropCode_Type PropCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// The lot acquisition year (5) and property acquisition year (6) are separate wrapper
        /// types, so each can carry its own XML mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public YrLotAcq_Type YrLotAcq {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public YrPropAcq_Type YrPropAcq {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// The cost, lien, lot value and improvement amounts sit at Order 7 to 10, each in its own
        /// wrapper type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OrigPropCostAmt_Type OrigPropCostAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CollatLienAmt_Type CollatLienAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LotValAmt_Type LotValAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ImprovCostAmt_Type ImprovCostAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// The refinance group occupies Order 11 to 14: purpose code, improvement info, cost and
        /// the RefinImprovExst element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RefinPurpCode_Type RefinPurpCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public RefinImprovInfo_Type RefinImprovInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public RefinImprovCost_Type RefinImprovCost {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RefinImprovExst_Type RefinImprovExst {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// Uses AcctTitle_Type, but the element name PropAcctTitle comes from this property, so the
        /// type name does not appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public AcctTitle_Type PropAcctTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public PropTitleType_Type PropTitleType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public PropEstateType_Type PropEstateType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// The lease expiry date is a wrapper type like CoBorwBirthDt_Type, so how its text is
        /// written depends on that type's own mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PropLeaseExpDt_Type PropLeaseExpDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public DownPmtSrcCode_Type DownPmtSrcCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// Ver_1 at Order 20 follows the last typed element, DownPmtSrcCode at 19.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The last particle (Order 21) collects unmatched elements in the shared namespace that
        /// come after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Maps to an element whose content is plain text in Value, with two optional XML attributes,
    /// JHANull and Rstr, on the same element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwGender_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The three string fields mirror the two attributes and the text content. A null attribute
        /// string is simply not written by XmlSerializer.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        /// <summary>
        /// XmlAttribute with no name makes this an attribute called JHANull on the gender element.
        /// Attributes need no Order, because ordering applies only to elements.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Written as the attribute Rstr on the same element as JHANull, alongside the text
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// XmlText puts this string as the element's character content, so the element has no child
        /// elements, only attributes and text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// The event is required by INotifyPropertyChanged. It is the same pattern as in every
        /// class here.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Wraps a single date as the text content of the CoBorwBirthDt element, with no attributes and
    /// no child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwBirthDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DateTime is a value type, so this field cannot be null and defaults to DateTime.MinValue
        /// when never set.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// DataType date maps the text to xs:date, which carries year, month and day only. Any
        /// time-of-day part of the DateTime has no place in the element text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Unlike CoBorwGender_Type, this wrapper has no XML attributes: the race code element carries
    /// only its text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwRaceCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string valueField;

        /// <summary>
        /// Plain XmlText string with no DataType, so the text is taken and written as given, with
        /// no date or number formatting.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected on a sealed class means only this class's own members can call it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
