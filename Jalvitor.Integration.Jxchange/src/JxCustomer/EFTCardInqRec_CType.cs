/*
 * Holds one card-inquiry record as a tree of typed XML elements that XmlSerializer reads and
 * writes, with each property's Order value fixing where its element falls in the sequence. Every
 * property wraps a private field, and its setter stores the new value and then calls
 * RaisePropertyChanged with the property's own name. Listeners attached through the
 * PropertyChanged event therefore hear about each assignment. The event's add and remove accessors
 * update one shared delegate field with a compare-and-swap loop, and RaisePropertyChanged reads
 * that field once before invoking it. Elements in the type's namespace that match no named
 * property are kept in Any, which comes last in the order.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlType's Namespace puts this type and, by default, its member elements in that XML
    /// namespace, so changing it changes the qualified names every reader and writer of this record
    /// must use.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardInqRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields, one per property below, each holding whatever object its setter last
        /// received; a field left null produces no element at all when the record is serialized.
        /// </summary>
        private CustId_Type custIdField;
        
        private EFTCardStat_Type eFTCardStatField;
        
        /// <summary>
        /// EFTCardStatDesc_Type wraps a single string that is written as the element's text.
        /// </summary>
        private EFTCardStatDesc_Type eFTCardStatDescField;
        
        private LastActDt_Type lastActDtField;
        
        private EmbosName_Type embosNameField;
        
        private SecdEmbosName_Type secdEmbosNameField;
        
        private EFTCardIssue_Type eFTCardIssueField;
        
        private EFTCardPINIssue_Type eFTCardPINIssueField;
        
        private EFTSCCode_Type eFTSCCodeField;
        
        private EFTSCChgWav_Type eFTSCChgWavField;
        
        private AllowMaxPIN_Type allowMaxPINField;
        
        /// <summary>
        /// InvalidPINAttempts_Type wraps an int written as text; because the wrapper is an object,
        /// a null field means the element is absent, which is different from a present element
        /// whose Value is 0.
        /// </summary>
        private InvalidPINAttempts_Type invalidPINAttemptsField;
        
        private ATMCrPostAmt_Type aTMCrPostAmtField;
        
        private ATMCrPostType_Type aTMCrPostTypeField;
        
        private ATMCrPostLmt_Type aTMCrPostLmtField;
        
        private ATMCrPostPct_Type aTMCrPostPctField;
        
        private ATMCrPostLmtAmt_Type aTMCrPostLmtAmtField;
        
        private AllowFornTrnType_Type allowFornTrnTypeField;
        
        private AllowFornTrnExpDt_Type allowFornTrnExpDtField;
        
        private AllowGlobalMain_Type allowGlobalMainField;
        
        private TaxId_Type taxIdField;
        
        private EFTCardChgWavCnt_Type eFTCardChgWavCntField;
        
        private EFTCardChgWavAmt_Type eFTCardChgWavAmtField;
        
        private EFTCardStyleId_Type eFTCardStyleIdField;
        
        private EFTCardTelePINId_Type eFTCardTelePINIdField;
        
        private EFTCardProdCode_Type eFTCardProdCodeField;
        
        private EFTCardProdDesc_Type eFTCardProdDescField;
        
        private Addr_CType addrField;
        
        /// <summary>
        /// Array fields back XmlArray properties: null omits the wrapper element, while an empty
        /// array writes the wrapper with no children.
        /// </summary>
        private RmkInfo_CType[] rmkArrayField;
        
        private PhoneInfo_CType[] phoneArrayField;
        
        private EmailInfo_CType[] emailArrayField;
        
        private EFTCardAcctIdInfo_CType[] eFTCardAcctIdArrayField;
        
        private EFTCardTrnInfo_CType[] eFTCardTrnArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private EFTCardLmtCnt_Type eFTCardLmtCntField;
        
        /// <summary>
        /// The field's type is AuditUsrId_Type, but the XML element name comes from the property
        /// name, EFTCardAlertUsrId, not from the type.
        /// </summary>
        private AuditUsrId_Type eFTCardAlertUsrIdField;
        
        private EFTHotCardTimeDt_Type eFTHotCardTimeDtField;
        
        private EFTCardRejInfo_CType[] eFTCardRejArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private ImgDepMemoPostType_Type imgDepMemoPostTypeField;
        
        private ImgDepMemoPostPct_Type imgDepMemoPostPctField;
        
        private ImgDepMemoLmtType_Type imgDepMemoLmtTypeField;
        
        private ImgDepMemoPostDlyMax_Type imgDepMemoPostDlyMaxField;

        private EFTCardCmprmType_Type eFTCardCmprmTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private EFTCardExpDt_Type eFTCardExpDtField;
        
        private Ver_4_CType ver_4Field;
        
        private EFTCardStatType_Type eFTCardStatTypeField;
        
        private EFTCardOrigIssueDt_Type eFTCardOrigIssueDtField;
        
        private EFTCardLastIssueDt_Type eFTCardLastIssueDtField;
        
        private LastEFTCardActDt_Type lastEFTCardActDtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private LastStatDt_Type lastStatDtField;
        
        /// <summary>
        /// The alternate expiration date reuses the general ExpDt_Type rather than the
        /// EFTCardExpDt_Type used by eFTCardExpDtField.
        /// </summary>
        private ExpDt_Type eFTCardAltExpDtField;
        
        private ATMDrPostLmtAmt_Type aTMDrPostLmtAmtField;
        
        private ATMDrLmtUseAmt_Type aTMDrLmtUseAmtField;
        
        private POSDrPostLmtAmt_Type pOSDrPostLmtAmtField;
        
        private POSDrLmtUseAmt_Type pOSDrLmtUseAmtField;
        
        private EFTTrnLmtCnt_Type eFTTrnLmtCntField;
        
        private EFTTrnLmtUseCnt_Type eFTTrnLmtUseCntField;
        
        private ATMDrTempPostLmtAmt_Type aTMDrTempPostLmtAmtField;
        
        /// <summary>
        /// StartDt_Type and EndDt_Type each serve both the ATM and the POS temporary-post fields,
        /// so only the property's element name and Order tell the two uses apart in XML.
        /// </summary>
        private StartDt_Type aTMDrTempPostStartDtField;
        
        private EndDt_Type aTMDrTempPostEndDtField;
        
        private POSDrTempPostLmtAmt_Type pOSDrTempPostLmtAmtField;
        
        private StartDt_Type pOSDrTempPostStartDtField;
        
        private EndDt_Type pOSDrTempPostEndDtField;
        
        /// <summary>
        /// The x_ prefixed fields are ordinary members; the prefix is part of their element names
        /// as written.
        /// </summary>
        private x_EFTCardTrvInfo_CType x_EFTCardTrvInfoField;
        
        private EFTCardCntryInfo_CType[] x_EFTCardCntryArrayField;
        
        private x_EFTCardBlkTrnInfo_CType[] x_EFTCardBlkTrnArrayField;
        
        private Ver_5_CType ver_5Field;
        
        private UserDefInfo_CType[] x_UserDefInfoArrayField;
        
        private EFTCardMailAddrInfo_CType[] x_EFTCardMailAddrInfoField;
        
        private Ver_6_CType ver_6Field;
        
        private ImgDepMemoPostAmt_Type imgDepMemoPostAmtField;
        
        private Ver_7_CType ver_7Field;
        
        /// <summary>
        /// Raw XmlElement nodes collected by the Any property; they are kept as untyped XML, not
        /// parsed into the record's own types.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Combined delegate of all current PropertyChanged subscribers, or null when there are
        /// none; the event accessors replace it as a whole and never edit it in place.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Order=0 puts CustId first. Once any member has an Order, XmlSerializer requires every
        /// serialized member to have one and throws InvalidOperationException when the serializer
        /// is built otherwise, so a new property here needs an Order of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            // The field is assigned before the event is raised, so a handler that reads CustId
            // sees the new value; there is no equality check, so assigning the same object again
            // still raises the event.
            set {
                this.custIdField = value;
                // The string must match the property name exactly, because listeners see only
                // PropertyName; renaming the property without this string leaves them matching a
                // name that no longer exists.
                this.RaisePropertyChanged("CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EFTCardStat_Type EFTCardStat {
            get {
                return this.eFTCardStatField;
            }
            set {
                this.eFTCardStatField = value;
                this.RaisePropertyChanged("EFTCardStat");
            }
        }
        
        /// <summary>
        /// The element's text is the Value string of the held EFTCardStatDesc_Type; changing that
        /// Value raises the child object's PropertyChanged, not this record's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EFTCardStatDesc_Type EFTCardStatDesc {
            get {
                return this.eFTCardStatDescField;
            }
            set {
                this.eFTCardStatDescField = value;
                this.RaisePropertyChanged("EFTCardStatDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LastActDt_Type LastActDt {
            get {
                return this.lastActDtField;
            }
            set {
                this.lastActDtField = value;
                this.RaisePropertyChanged("LastActDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EmbosName_Type EmbosName {
            get {
                return this.embosNameField;
            }
            set {
                this.embosNameField = value;
                this.RaisePropertyChanged("EmbosName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SecdEmbosName_Type SecdEmbosName {
            get {
                return this.secdEmbosNameField;
            }
            set {
                this.secdEmbosNameField = value;
                this.RaisePropertyChanged("SecdEmbosName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public EFTCardIssue_Type EFTCardIssue {
            get {
                return this.eFTCardIssueField;
            }
            set {
                this.eFTCardIssueField = value;
                this.RaisePropertyChanged("EFTCardIssue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EFTCardPINIssue_Type EFTCardPINIssue {
            get {
                return this.eFTCardPINIssueField;
            }
            set {
                this.eFTCardPINIssueField = value;
                this.RaisePropertyChanged("EFTCardPINIssue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public EFTSCCode_Type EFTSCCode {
            get {
                return this.eFTSCCodeField;
            }
            set {
                this.eFTSCCodeField = value;
                this.RaisePropertyChanged("EFTSCCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public EFTSCChgWav_Type EFTSCChgWav {
            get {
                return this.eFTSCChgWavField;
            }
            set {
                this.eFTSCChgWavField = value;
                this.RaisePropertyChanged("EFTSCChgWav");
            }
        }
        
        /// <summary>
        /// AllowMaxPIN at Order 10 and InvalidPINAttempts at Order 11 are written back to back in
        /// that sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AllowMaxPIN_Type AllowMaxPIN {
            get {
                return this.allowMaxPINField;
            }
            set {
                this.allowMaxPINField = value;
                this.RaisePropertyChanged("AllowMaxPIN");
            }
        }
        
        /// <summary>
        /// Only replacing the InvalidPINAttempts_Type object raises this record's event; setting
        /// Value on the existing object notifies listeners of that object only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public InvalidPINAttempts_Type InvalidPINAttempts {
            get {
                return this.invalidPINAttemptsField;
            }
            set {
                this.invalidPINAttemptsField = value;
                this.RaisePropertyChanged("InvalidPINAttempts");
            }
        }
        
        /// <summary>
        /// The five ATMCrPost elements occupy Orders 12 through 16 and are written in that order
        /// between AllowMaxPIN's group and AllowFornTrnType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ATMCrPostAmt_Type ATMCrPostAmt {
            get {
                return this.aTMCrPostAmtField;
            }
            set {
                this.aTMCrPostAmtField = value;
                this.RaisePropertyChanged("ATMCrPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ATMCrPostType_Type ATMCrPostType {
            get {
                return this.aTMCrPostTypeField;
            }
            set {
                this.aTMCrPostTypeField = value;
                this.RaisePropertyChanged("ATMCrPostType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ATMCrPostLmt_Type ATMCrPostLmt {
            get {
                return this.aTMCrPostLmtField;
            }
            set {
                this.aTMCrPostLmtField = value;
                this.RaisePropertyChanged("ATMCrPostLmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ATMCrPostPct_Type ATMCrPostPct {
            get {
                return this.aTMCrPostPctField;
            }
            set {
                this.aTMCrPostPctField = value;
                this.RaisePropertyChanged("ATMCrPostPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ATMCrPostLmtAmt_Type ATMCrPostLmtAmt {
            get {
                return this.aTMCrPostLmtAmtField;
            }
            set {
                this.aTMCrPostLmtAmtField = value;
                this.RaisePropertyChanged("ATMCrPostLmtAmt");
            }
        }
        
        /// <summary>
        /// AllowFornTrnType and AllowFornTrnExpDt are adjacent, at Orders 17 and 18.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public AllowFornTrnType_Type AllowFornTrnType {
            get {
                return this.allowFornTrnTypeField;
            }
            set {
                this.allowFornTrnTypeField = value;
                this.RaisePropertyChanged("AllowFornTrnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public AllowFornTrnExpDt_Type AllowFornTrnExpDt {
            get {
                return this.allowFornTrnExpDtField;
            }
            set {
                this.allowFornTrnExpDtField = value;
                this.RaisePropertyChanged("AllowFornTrnExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AllowGlobalMain_Type AllowGlobalMain {
            get {
                return this.allowGlobalMainField;
            }
            set {
                this.allowGlobalMainField = value;
                this.RaisePropertyChanged("AllowGlobalMain");
            }
        }
        
        /// <summary>
        /// TaxId is an ordinary element at Order 20, typed by TaxId_Type like the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public TaxId_Type TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
                this.RaisePropertyChanged("TaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public EFTCardChgWavCnt_Type EFTCardChgWavCnt {
            get {
                return this.eFTCardChgWavCntField;
            }
            set {
                this.eFTCardChgWavCntField = value;
                this.RaisePropertyChanged("EFTCardChgWavCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public EFTCardChgWavAmt_Type EFTCardChgWavAmt {
            get {
                return this.eFTCardChgWavAmtField;
            }
            set {
                this.eFTCardChgWavAmtField = value;
                this.RaisePropertyChanged("EFTCardChgWavAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public EFTCardStyleId_Type EFTCardStyleId {
            get {
                return this.eFTCardStyleIdField;
            }
            set {
                this.eFTCardStyleIdField = value;
                this.RaisePropertyChanged("EFTCardStyleId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public EFTCardTelePINId_Type EFTCardTelePINId {
            get {
                return this.eFTCardTelePINIdField;
            }
            set {
                this.eFTCardTelePINIdField = value;
                this.RaisePropertyChanged("EFTCardTelePINId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public EFTCardProdCode_Type EFTCardProdCode {
            get {
                return this.eFTCardProdCodeField;
            }
            set {
                this.eFTCardProdCodeField = value;
                this.RaisePropertyChanged("EFTCardProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public EFTCardProdDesc_Type EFTCardProdDesc {
            get {
                return this.eFTCardProdDescField;
            }
            set {
                this.eFTCardProdDescField = value;
                this.RaisePropertyChanged("EFTCardProdDesc");
            }
        }
        
        /// <summary>
        /// Addr is a single nested complex element; Addr_CType's own members are serialized inside
        /// it, and their changes raise only Addr_CType's notifications.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Addr_CType Addr {
            get {
                return this.addrField;
            }
            set {
                this.addrField = value;
                this.RaisePropertyChanged("Addr");
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named after the property, RmkArray, holding one
        /// RmkInfo element per entry; for example, a two-entry array yields RmkArray containing two
        /// RmkInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=28)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] RmkArray {
            // The getter returns the stored array itself, so a caller who replaces an entry in it
            // changes this record without any PropertyChanged being raised.
            get {
                return this.rmkArrayField;
            }
            // Assigning a new array, including one with the same contents, raises the event once
            // for RmkArray.
            set {
                this.rmkArrayField = value;
                this.RaisePropertyChanged("RmkArray");
            }
        }
        
        /// <summary>
        /// PhoneArray follows the same wrapper-and-item layout, with PhoneInfo items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=29)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray {
            get {
                return this.phoneArrayField;
            }
            set {
                this.phoneArrayField = value;
                this.RaisePropertyChanged("PhoneArray");
            }
        }
        
        /// <summary>
        /// EmailArray wraps EmailInfo items at Order 30.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=30)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray {
            get {
                return this.emailArrayField;
            }
            set {
                this.emailArrayField = value;
                this.RaisePropertyChanged("EmailArray");
            }
        }
        
        /// <summary>
        /// EFTCardAcctIdArray wraps EFTCardAcctIdInfo items at Order 31.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcctIdInfo")]
        public EFTCardAcctIdInfo_CType[] EFTCardAcctIdArray {
            get {
                return this.eFTCardAcctIdArrayField;
            }
            set {
                this.eFTCardAcctIdArrayField = value;
                this.RaisePropertyChanged("EFTCardAcctIdArray");
            }
        }
        
        /// <summary>
        /// EFTCardTrnArray wraps EFTCardTrnInfo items at Order 32.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=32)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardTrnInfo")]
        public EFTCardTrnInfo_CType[] EFTCardTrnArray {
            get {
                return this.eFTCardTrnArrayField;
            }
            set {
                this.eFTCardTrnArrayField = value;
                this.RaisePropertyChanged("EFTCardTrnArray");
            }
        }
        
        /// <summary>
        /// Custom is one nested complex element at Order 33, directly before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        
        /// <summary>
        /// The Ver_n elements are ordinary complex elements placed at Orders 34, 39, 45, 47, 70, 73
        /// and 75; changing one's Order moves it relative to its neighbours in the written
        /// sequence.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public EFTCardLmtCnt_Type EFTCardLmtCnt {
            get {
                return this.eFTCardLmtCntField;
            }
            set {
                this.eFTCardLmtCntField = value;
                this.RaisePropertyChanged("EFTCardLmtCnt");
            }
        }
        
        /// <summary>
        /// Serialized under the element name EFTCardAlertUsrId even though its type is
        /// AuditUsrId_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public AuditUsrId_Type EFTCardAlertUsrId {
            get {
                return this.eFTCardAlertUsrIdField;
            }
            set {
                this.eFTCardAlertUsrIdField = value;
                this.RaisePropertyChanged("EFTCardAlertUsrId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public EFTHotCardTimeDt_Type EFTHotCardTimeDt {
            get {
                return this.eFTHotCardTimeDtField;
            }
            set {
                this.eFTHotCardTimeDtField = value;
                this.RaisePropertyChanged("EFTHotCardTimeDt");
            }
        }
        
        /// <summary>
        /// EFTCardRejArray wraps EFTCardRejInfo items at Order 38, between EFTHotCardTimeDt and
        /// Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=38)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardRejInfo")]
        public EFTCardRejInfo_CType[] EFTCardRejArray {
            get {
                return this.eFTCardRejArrayField;
            }
            set {
                this.eFTCardRejArrayField = value;
                this.RaisePropertyChanged("EFTCardRejArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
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
        /// The four ImgDepMemo elements at Orders 40 to 43 are adjacent; ImgDepMemoPostAmt, at
        /// Order 74, is written far from them, after Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public ImgDepMemoPostType_Type ImgDepMemoPostType {
            get {
                return this.imgDepMemoPostTypeField;
            }
            set {
                this.imgDepMemoPostTypeField = value;
                this.RaisePropertyChanged("ImgDepMemoPostType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public ImgDepMemoPostPct_Type ImgDepMemoPostPct {
            get {
                return this.imgDepMemoPostPctField;
            }
            set {
                this.imgDepMemoPostPctField = value;
                this.RaisePropertyChanged("ImgDepMemoPostPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public ImgDepMemoLmtType_Type ImgDepMemoLmtType {
            get {
                return this.imgDepMemoLmtTypeField;
            }
            set {
                this.imgDepMemoLmtTypeField = value;
                this.RaisePropertyChanged("ImgDepMemoLmtType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public ImgDepMemoPostDlyMax_Type ImgDepMemoPostDlyMax {
            get {
                return this.imgDepMemoPostDlyMaxField;
            }
            set {
                this.imgDepMemoPostDlyMaxField = value;
                this.RaisePropertyChanged("ImgDepMemoPostDlyMax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public EFTCardCmprmType_Type EFTCardCmprmType {
            get {
                return this.eFTCardCmprmTypeField;
            }
            set {
                this.eFTCardCmprmTypeField = value;
                this.RaisePropertyChanged("EFTCardCmprmType");
            }
        }
        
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
        /// EFTCardExpDt at Order 46 and EFTCardAltExpDt at Order 54 are separate elements with
        /// different types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public EFTCardExpDt_Type EFTCardExpDt {
            get {
                return this.eFTCardExpDtField;
            }
            set {
                this.eFTCardExpDtField = value;
                this.RaisePropertyChanged("EFTCardExpDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
                this.RaisePropertyChanged("Ver_4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public EFTCardStatType_Type EFTCardStatType {
            get {
                return this.eFTCardStatTypeField;
            }
            set {
                this.eFTCardStatTypeField = value;
                this.RaisePropertyChanged("EFTCardStatType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public EFTCardOrigIssueDt_Type EFTCardOrigIssueDt {
            get {
                return this.eFTCardOrigIssueDtField;
            }
            set {
                this.eFTCardOrigIssueDtField = value;
                this.RaisePropertyChanged("EFTCardOrigIssueDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public EFTCardLastIssueDt_Type EFTCardLastIssueDt {
            get {
                return this.eFTCardLastIssueDtField;
            }
            set {
                this.eFTCardLastIssueDtField = value;
                this.RaisePropertyChanged("EFTCardLastIssueDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public LastEFTCardActDt_Type LastEFTCardActDt {
            get {
                return this.lastEFTCardActDtField;
            }
            set {
                this.lastEFTCardActDtField = value;
                this.RaisePropertyChanged("LastEFTCardActDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
                this.RaisePropertyChanged("LastMainDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public LastStatDt_Type LastStatDt {
            get {
                return this.lastStatDtField;
            }
            set {
                this.lastStatDtField = value;
                this.RaisePropertyChanged("LastStatDt");
            }
        }
        
        /// <summary>
        /// Typed by the general ExpDt_Type, unlike EFTCardExpDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public ExpDt_Type EFTCardAltExpDt {
            get {
                return this.eFTCardAltExpDtField;
            }
            set {
                this.eFTCardAltExpDtField = value;
                this.RaisePropertyChanged("EFTCardAltExpDt");
            }
        }
        
        /// <summary>
        /// From Order 55 the ATM debit, POS debit and transaction-count elements come in pairs,
        /// each limit directly followed by its matching use value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public ATMDrPostLmtAmt_Type ATMDrPostLmtAmt {
            get {
                return this.aTMDrPostLmtAmtField;
            }
            set {
                this.aTMDrPostLmtAmtField = value;
                this.RaisePropertyChanged("ATMDrPostLmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public ATMDrLmtUseAmt_Type ATMDrLmtUseAmt {
            get {
                return this.aTMDrLmtUseAmtField;
            }
            set {
                this.aTMDrLmtUseAmtField = value;
                this.RaisePropertyChanged("ATMDrLmtUseAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public POSDrPostLmtAmt_Type POSDrPostLmtAmt {
            get {
                return this.pOSDrPostLmtAmtField;
            }
            set {
                this.pOSDrPostLmtAmtField = value;
                this.RaisePropertyChanged("POSDrPostLmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public POSDrLmtUseAmt_Type POSDrLmtUseAmt {
            get {
                return this.pOSDrLmtUseAmtField;
            }
            set {
                this.pOSDrLmtUseAmtField = value;
                this.RaisePropertyChanged("POSDrLmtUseAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public EFTTrnLmtCnt_Type EFTTrnLmtCnt {
            get {
                return this.eFTTrnLmtCntField;
            }
            set {
                this.eFTTrnLmtCntField = value;
                this.RaisePropertyChanged("EFTTrnLmtCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public EFTTrnLmtUseCnt_Type EFTTrnLmtUseCnt {
            get {
                return this.eFTTrnLmtUseCntField;
            }
            set {
                this.eFTTrnLmtUseCntField = value;
                this.RaisePropertyChanged("EFTTrnLmtUseCnt");
            }
        }
        
        /// <summary>
        /// Each temporary-post amount is followed by its StartDt_Type start and EndDt_Type end, ATM
        /// at Orders 61 to 63 and POS at 64 to 66.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public ATMDrTempPostLmtAmt_Type ATMDrTempPostLmtAmt {
            get {
                return this.aTMDrTempPostLmtAmtField;
            }
            set {
                this.aTMDrTempPostLmtAmtField = value;
                this.RaisePropertyChanged("ATMDrTempPostLmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public StartDt_Type ATMDrTempPostStartDt {
            get {
                return this.aTMDrTempPostStartDtField;
            }
            set {
                this.aTMDrTempPostStartDtField = value;
                this.RaisePropertyChanged("ATMDrTempPostStartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public EndDt_Type ATMDrTempPostEndDt {
            get {
                return this.aTMDrTempPostEndDtField;
            }
            set {
                this.aTMDrTempPostEndDtField = value;
                this.RaisePropertyChanged("ATMDrTempPostEndDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public POSDrTempPostLmtAmt_Type POSDrTempPostLmtAmt {
            get {
                return this.pOSDrTempPostLmtAmtField;
            }
            set {
                this.pOSDrTempPostLmtAmtField = value;
                this.RaisePropertyChanged("POSDrTempPostLmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public StartDt_Type POSDrTempPostStartDt {
            get {
                return this.pOSDrTempPostStartDtField;
            }
            set {
                this.pOSDrTempPostStartDtField = value;
                this.RaisePropertyChanged("POSDrTempPostStartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public EndDt_Type POSDrTempPostEndDt {
            get {
                return this.pOSDrTempPostEndDtField;
            }
            set {
                this.pOSDrTempPostEndDtField = value;
                this.RaisePropertyChanged("POSDrTempPostEndDt");
            }
        }
        
        /// <summary>
        /// x_EFTCardTrvInfo is written as one nested element whose name keeps the x_ prefix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public x_EFTCardTrvInfo_CType x_EFTCardTrvInfo {
            get {
                return this.x_EFTCardTrvInfoField;
            }
            set {
                this.x_EFTCardTrvInfoField = value;
                this.RaisePropertyChanged("x_EFTCardTrvInfo");
            }
        }
        
        /// <summary>
        /// The wrapper is named x_EFTCardCntryArray, but each item is written as EFTCardCntryInfo
        /// without the prefix.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=68)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardCntryInfo")]
        public EFTCardCntryInfo_CType[] x_EFTCardCntryArray {
            get {
                return this.x_EFTCardCntryArrayField;
            }
            set {
                this.x_EFTCardCntryArrayField = value;
                this.RaisePropertyChanged("x_EFTCardCntryArray");
            }
        }
        
        /// <summary>
        /// Here the item name keeps the prefix, x_EFTCardBlkTrnInfo, unlike the items in
        /// x_EFTCardCntryArray.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=69)]
        [System.Xml.Serialization.XmlArrayItemAttribute("x_EFTCardBlkTrnInfo")]
        public x_EFTCardBlkTrnInfo_CType[] x_EFTCardBlkTrnArray {
            get {
                return this.x_EFTCardBlkTrnArrayField;
            }
            set {
                this.x_EFTCardBlkTrnArrayField = value;
                this.RaisePropertyChanged("x_EFTCardBlkTrnArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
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
        /// Items are named UserDefInfo inside the x_UserDefInfoArray wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=71)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] x_UserDefInfoArray {
            get {
                return this.x_UserDefInfoArrayField;
            }
            set {
                this.x_UserDefInfoArrayField = value;
                this.RaisePropertyChanged("x_UserDefInfoArray");
            }
        }
        
        /// <summary>
        /// Although its name has no Array suffix, this is an array: the wrapper is
        /// x_EFTCardMailAddrInfo and each entry is an EFTCardMailAddrInfo element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=72)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardMailAddrInfo")]
        public EFTCardMailAddrInfo_CType[] x_EFTCardMailAddrInfo {
            get {
                return this.x_EFTCardMailAddrInfoField;
            }
            set {
                this.x_EFTCardMailAddrInfoField = value;
                this.RaisePropertyChanged("x_EFTCardMailAddrInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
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
        /// ImgDepMemoPostAmt sits at Order 74, after Ver_6 and before Ver_7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public ImgDepMemoPostAmt_Type ImgDepMemoPostAmt {
            get {
                return this.imgDepMemoPostAmtField;
            }
            set {
                this.imgDepMemoPostAmtField = value;
                this.RaisePropertyChanged("ImgDepMemoPostAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
                this.RaisePropertyChanged("Ver_7");
            }
        }
        
        /// <summary>
        /// On reading, elements in this namespace that match no named property are collected here
        /// as XmlElement nodes; elements in other namespaces are not captured. On writing, these
        /// nodes come out after every named element, since Order 76 is the highest.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=76)]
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
        /// The explicit accessors let subscribers be added or removed from several threads at once
        /// without a lock.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Snapshot of the delegate that the compare-and-swap will expect to find.
                System.ComponentModel.PropertyChangedEventHandler currentHandler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler expectedHandler;
                do {
                    expectedHandler = currentHandler;
                    // CompareExchange writes the combined delegate only if the field still equals
                    // expectedHandler, and it returns whatever it found. For example, thread A
                    // reads H1 while thread B installs H2; A's call finds H2, writes nothing and
                    // returns H2, so the loop retries by combining value with H2.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(expectedHandler, value))), expectedHandler);
                } while ((object)currentHandler != (object)expectedHandler);
            }
            // Uses the same retry loop as add, so a concurrent add and remove cannot overwrite
            // each other's result.
            remove {
                System.ComponentModel.PropertyChangedEventHandler currentHandler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler expectedHandler;
                do {
                    expectedHandler = currentHandler;
                    // Delegate.Remove returns the list unchanged when value is absent and null
                    // when value was the only subscriber; either result is then written by the
                    // same conditional swap.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(expectedHandler, value))), expectedHandler);
                } while ((object)currentHandler != (object)expectedHandler);
            }
        }
        
        /// <summary>
        /// Called by every setter after its field is assigned; it does nothing when no one is
        /// subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the field once into a local means a subscriber removed on another thread
            // between the null check and the call cannot turn the call into a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread, and an exception from one
                // propagates out of the setter after the field has already changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
