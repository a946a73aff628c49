/*
 * Defines the XML shapes for a rate-search message pair and a card-modification record, along with
 * three small string-wrapper types. IntRateSrchRequest and IntRateSrchResponse are message
 * contracts: the service layer writes their body members inside a named wrapper element, in
 * ascending Order. The response carries an array of search records. EFTCardModRec_CType and the
 * wrapper types are XmlSerializer data classes whose Order values and attributes fix the element
 * layout. Every setter stores a value and raises PropertyChanged only when a different reference
 * arrives. Elements in the service namespace that match no named member are collected into Any
 * arrays.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    #region Response

    /// <summary>
    /// IsWrapped = true puts all body members inside a single IntRateSrch element in the given
    /// namespace instead of sending them as bare siblings in the message body, so a receiver
    /// matching on the wrapper name and namespace depends on both strings staying exactly as they
    /// are.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IntRateSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class IntRateSrchRequest
    {
        /// <summary>
        /// Body members are written in ascending Order, so AcctType (1) comes first and Any (7)
        /// last. Changing a number reorders the elements on the wire, which a receiver validating
        /// against a fixed sequence would reject.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AcctType_Type AcctType;

        /// <summary>
        /// With IsNullable = true, when the message is formatted by XmlSerializer a null ProdCode
        /// is still written, as an empty element marked xsi:nil, rather than being left out. The
        /// receiver therefore sees the element present but empty; the other fields flagged this way
        /// behave the same.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ProdCode_Type ProdCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public BrCode_Type BrCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RegionCode_Type RegionCode;

        /// <summary>
        /// Custom is a complex type and is also flagged nullable, so leaving it unset still emits a
        /// nil Custom element in its slot between RegionCode and Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Only the relative order of Order values counts, so the step from 5 to 7 still places Any
        /// after Custom. XmlAnyElement gathers every element in the service namespace that maps to
        /// no named member. Such content is kept here on read and written back on send instead of
        /// being discarded.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// The response wrapper follows the same rules as the request: one IntRateSrchResponse element
    /// encloses the record array, Custom and Any, written in Order 1, 2 and 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IntRateSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class IntRateSrchResponse
    {
        /// <summary>
        /// XmlArray writes one container element named after this member, holding one
        /// IntRateSrchRec child per entry; with two records, the container has two children.
        /// Because the array is flagged nullable, a null array becomes a nil container. An empty
        /// array yields an empty container with no children. The items themselves are not nullable,
        /// so no entry is written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlArray(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItem("IntRateSrchRec", IsNullable = false)]
        public IntRateSrchRec_CType[] IntRateSrchRecArray;

        /// <summary>
        /// A nullable Custom in the response means a reply without custom data still carries a nil
        /// Custom element that the reader maps back to null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Any closes the response; unrecognised elements in the service namespace that a reply
        /// contains end up here instead of causing the read to lose them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Serializable permits runtime serialization of the object graph in addition to XML. XmlType
    /// places the type in the service namespace so that its elements match what the peer expects.
    /// Observers subscribe to PropertyChanged to learn of each property replacement.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardModRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Each backing field holds the single object its property exposes, and only the matching
        /// setter writes it, so the stored value and the raised notifications always agree. Fields
        /// start as null.
        /// </summary>
        private EFTCardStat_Type eFTCardStatField;

        private EmbosName_Type embosNameField;

        private SecdEmbosName_Type secdEmbosNameField;

        /// <summary>
        /// Array fields keep whatever array reference the caller supplies. Editing an entry inside
        /// that array bypasses the setter, so in-place edits raise no PropertyChanged. Only
        /// assigning a different array instance does.
        /// </summary>
        private EFTCardAcctIdInfo_CType[] eFTCardAcctIdArrayField;

        private Custom_CType customField;

        /// <summary>
        /// The six Ver_n fields hold nested complex objects placed at fixed points in the element
        /// sequence, Orders 5, 11, 14, 16, 53 and 57. Each run of named members sits between two of
        /// them.
        /// </summary>
        private Ver_1_CType ver_1Field;

        private CardStatRsnType_Type cardStatRsnTypeField;

        private CrtEFTCardAlertMsg_Type crtEFTCardAlertMsgField;

        private CardStatRsnMsg_Type cardStatRsnMsgField;

        private EFTCardProdCode_Type eFTCardProdCodeField;

        private OrderEFTCardRepl_Type orderEFTCardReplField;

        private Ver_2_CType ver_2Field;

        private EFTCardAcctNum_Type eFTCardAcctNumField;

        private EFTCardReOrderFee_Type eFTCardReOrderFeeField;

        private Ver_3_CType ver_3Field;

        private EFTCardExpDt_Type eFTCardExpDtField;

        private Ver_4_CType ver_4Field;

        private EFTCardStatType_Type eFTCardStatTypeField;

        private EFTCardIssue_Type eFTCardIssueField;

        private EFTCardPINIssue_Type eFTCardPINIssueField;

        private EFTSCCode_Type eFTSCCodeField;

        private AllowMaxPIN_Type allowMaxPINField;

        private EFTSCChgWav_Type eFTSCChgWavField;

        private ATMCrPostType_Type aTMCrPostTypeField;

        private ATMCrPostLmt_Type aTMCrPostLmtField;

        private ATMCrPostPct_Type aTMCrPostPctField;

        private ATMCrPostLmtAmt_Type aTMCrPostLmtAmtField;

        private AllowFornTrnType_Type allowFornTrnTypeField;

        private AllowGlobalMain_Type allowGlobalMainField;

        private EFTCardStyleId_Type eFTCardStyleIdField;

        private EFTCardTelePINId_Type eFTCardTelePINIdField;

        private ImgDepMemoPostType_Type imgDepMemoPostTypeField;

        private ImgDepMemoPostPct_Type imgDepMemoPostPctField;

        private ImgDepMemoLmtType_Type imgDepMemoLmtTypeField;

        private ImgDepMemoPostDlyMax_Type imgDepMemoPostDlyMaxField;

        private EFTCardOrigIssueDt_Type eFTCardOrigIssueDtField;

        private EFTCardLastIssueDt_Type eFTCardLastIssueDtField;

        /// <summary>
        /// The alternate expiry date reuses ExpDt_Type. Its XML element name comes from the
        /// property name EFTCardAltExpDt, not from the type, because the attribute sets no
        /// ElementName.
        /// </summary>
        private ExpDt_Type eFTCardAltExpDtField;

        private ATMDrPostLmtAmt_Type aTMDrPostLmtAmtField;

        private POSDrPostLmtAmt_Type pOSDrPostLmtAmtField;

        private EFTTrnLmtCnt_Type eFTTrnLmtCntField;

        private ATMDrTempPostLmtAmt_Type aTMDrTempPostLmtAmtField;

        /// <summary>
        /// StartDt_Type and EndDt_Type each back two fields, one for ATM and one for POS. In XML
        /// the two are told apart only by their property names and their positions in the sequence.
        /// </summary>
        private StartDt_Type aTMDrTempPostStartDtField;

        private EndDt_Type aTMDrTempPostEndDtField;

        private POSDrTempPostLmtAmt_Type pOSDrTempPostLmtAmtField;

        private StartDt_Type pOSDrTempPostStartDtField;

        private EndDt_Type pOSDrTempPostEndDtField;

        /// <summary>
        /// EFTCardTrvInfo is a single nested object, unlike the five array members that follow it,
        /// so it serializes as one element rather than a container with repeated children.
        /// </summary>
        private EFTCardTrvInfo_CType eFTCardTrvInfoField;

        private RmkInfo_CType[] rmkArrayField;

        private PhoneInfo_CType[] phoneArrayField;

        private EmailInfo_CType[] emailArrayField;

        private EFTCardCntryInfo_CType[] eFTCardCntryArrayField;

        private EFTCardBlkTrnInfo_CType[] eFTCardBlkTrnArrayField;

        private Ver_5_CType ver_5Field;

        private CustId_Type custIdField;

        private EFTCardMailAddrInfo_CType eFTCardMailAddrInfoField;

        private UserDefInfo_CType[] userDefInfoArrayField;

        private Ver_6_CType ver_6Field;

        /// <summary>
        /// anyField collects unmatched elements on read and is written at the very end of the
        /// record on output, after Ver_6.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every serialized member carries an Order from 0 to 58. XmlSerializer requires that once
        /// one member of a class uses Order, all element members do. Only the first three
        /// properties set IsNullable = true, so a null EFTCardStat is written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public EFTCardStat_Type EFTCardStat
        {
            get
            {
                return this.eFTCardStatField;
            }
            set
            {
                // ReferenceEquals compares identity, not content. Reassigning the same instance
                // does nothing. A new instance with identical content counts as a change and
                // raises the event. Null to null raises nothing; null to an object, or an object
                // to null, raises once.
                if ((object.ReferenceEquals(this.eFTCardStatField, value) != true))
                {
                    this.eFTCardStatField = value;
                    // The event is raised after the field is assigned, so a handler that reads
                    // EFTCardStat back receives the new value.
                    this.RaisePropertyChanged("EFTCardStat");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public EmbosName_Type EmbosName
        {
            get
            {
                return this.embosNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.embosNameField, value) != true))
                {
                    this.embosNameField = value;
                    this.RaisePropertyChanged("EmbosName");
                }
            }
        }

        /// <summary>
        /// SecdEmbosName is the last of the three nullable members, so it is also the last member
        /// written as a nil element when empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public SecdEmbosName_Type SecdEmbosName
        {
            get
            {
                return this.secdEmbosNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.secdEmbosNameField, value) != true))
                {
                    this.secdEmbosNameField = value;
                    this.RaisePropertyChanged("SecdEmbosName");
                }
            }
        }

        /// <summary>
        /// The container is named EFTCardAcctIdArray and holds one EFTCardAcctIdInfo child per
        /// entry. With no IsNullable set, a null array writes nothing at all, while an empty array
        /// still writes an empty container.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardAcctIdInfo")]
        public EFTCardAcctIdInfo_CType[] EFTCardAcctIdArray
        {
            get
            {
                return this.eFTCardAcctIdArrayField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardAcctIdArrayField, value) != true))
                {
                    this.eFTCardAcctIdArrayField = value;
                    // The string passed here must equal the property name exactly, because binding
                    // code matches on that text. Renaming the property without changing this
                    // literal silently stops notifications for it.
                    this.RaisePropertyChanged("EFTCardAcctIdArray");
                }
            }
        }

        /// <summary>
        /// From Custom onward no IsNullable is given, so a null value leaves its element out of the
        /// output entirely instead of writing a nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                if ((object.ReferenceEquals(this.customField, value) != true))
                {
                    this.customField = value;
                    this.RaisePropertyChanged("Custom");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.ver_1Field, value) != true))
                {
                    this.ver_1Field = value;
                    this.RaisePropertyChanged("Ver_1");
                }
            }
        }

        /// <summary>
        /// CardStatRsnType holds a wrapper object of the type defined below. This setter compares
        /// only the wrapper reference, so changing Value inside the existing wrapper raises the
        /// wrapper's own PropertyChanged but not this record's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public CardStatRsnType_Type CardStatRsnType
        {
            get
            {
                return this.cardStatRsnTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cardStatRsnTypeField, value) != true))
                {
                    this.cardStatRsnTypeField = value;
                    this.RaisePropertyChanged("CardStatRsnType");
                }
            }
        }

        /// <summary>
        /// CrtEFTCardAlertMsg follows CardStatRsnType (6) at Order 7 and precedes CardStatRsnMsg
        /// (8). Keeping these three numbers consecutive keeps the reason code, the alert message
        /// and the reason message adjacent in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public CrtEFTCardAlertMsg_Type CrtEFTCardAlertMsg
        {
            get
            {
                return this.crtEFTCardAlertMsgField;
            }
            set
            {
                if ((object.ReferenceEquals(this.crtEFTCardAlertMsgField, value) != true))
                {
                    this.crtEFTCardAlertMsgField = value;
                    this.RaisePropertyChanged("CrtEFTCardAlertMsg");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public CardStatRsnMsg_Type CardStatRsnMsg
        {
            get
            {
                return this.cardStatRsnMsgField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cardStatRsnMsgField, value) != true))
                {
                    this.cardStatRsnMsgField = value;
                    this.RaisePropertyChanged("CardStatRsnMsg");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public EFTCardProdCode_Type EFTCardProdCode
        {
            get
            {
                return this.eFTCardProdCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardProdCodeField, value) != true))
                {
                    this.eFTCardProdCodeField = value;
                    this.RaisePropertyChanged("EFTCardProdCode");
                }
            }
        }

        /// <summary>
        /// OrderEFTCardRepl at Order 10 is the last member before Ver_2 (11). A member added here
        /// would need an Order between them, and the later numbers shifted to make room.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public OrderEFTCardRepl_Type OrderEFTCardRepl
        {
            get
            {
                return this.orderEFTCardReplField;
            }
            set
            {
                if ((object.ReferenceEquals(this.orderEFTCardReplField, value) != true))
                {
                    this.orderEFTCardReplField = value;
                    this.RaisePropertyChanged("OrderEFTCardRepl");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.ver_2Field, value) != true))
                {
                    this.ver_2Field = value;
                    this.RaisePropertyChanged("Ver_2");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public EFTCardAcctNum_Type EFTCardAcctNum
        {
            get
            {
                return this.eFTCardAcctNumField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardAcctNumField, value) != true))
                {
                    this.eFTCardAcctNumField = value;
                    this.RaisePropertyChanged("EFTCardAcctNum");
                }
            }
        }

        /// <summary>
        /// EFTCardReOrderFee is followed directly by Ver_3. Reading XML that puts these two in the
        /// opposite order does not bind as expected, because the sequence is fixed by Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public EFTCardReOrderFee_Type EFTCardReOrderFee
        {
            get
            {
                return this.eFTCardReOrderFeeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardReOrderFeeField, value) != true))
                {
                    this.eFTCardReOrderFeeField = value;
                    this.RaisePropertyChanged("EFTCardReOrderFee");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.ver_3Field, value) != true))
                {
                    this.ver_3Field = value;
                    this.RaisePropertyChanged("Ver_3");
                }
            }
        }

        /// <summary>
        /// EFTCardExpDt uses its own type, while the alternate expiry date further down uses
        /// ExpDt_Type. Both are written by property name, so the output names differ even if the
        /// types carry similar content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public EFTCardExpDt_Type EFTCardExpDt
        {
            get
            {
                return this.eFTCardExpDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardExpDtField, value) != true))
                {
                    this.eFTCardExpDtField = value;
                    this.RaisePropertyChanged("EFTCardExpDt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public Ver_4_CType Ver_4
        {
            get
            {
                return this.ver_4Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.ver_4Field, value) != true))
                {
                    this.ver_4Field = value;
                    this.RaisePropertyChanged("Ver_4");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public EFTCardStatType_Type EFTCardStatType
        {
            get
            {
                return this.eFTCardStatTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardStatTypeField, value) != true))
                {
                    this.eFTCardStatTypeField = value;
                    this.RaisePropertyChanged("EFTCardStatType");
                }
            }
        }

        /// <summary>
        /// EFTCardIssue and EFTCardPINIssue sit at Orders 18 and 19, directly after
        /// EFTCardStatType. Their setters follow the same identity-based rule as every other
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public EFTCardIssue_Type EFTCardIssue
        {
            get
            {
                return this.eFTCardIssueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardIssueField, value) != true))
                {
                    this.eFTCardIssueField = value;
                    this.RaisePropertyChanged("EFTCardIssue");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public EFTCardPINIssue_Type EFTCardPINIssue
        {
            get
            {
                return this.eFTCardPINIssueField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardPINIssueField, value) != true))
                {
                    this.eFTCardPINIssueField = value;
                    this.RaisePropertyChanged("EFTCardPINIssue");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public EFTSCCode_Type EFTSCCode
        {
            get
            {
                return this.eFTSCCodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTSCCodeField, value) != true))
                {
                    this.eFTSCCodeField = value;
                    this.RaisePropertyChanged("EFTSCCode");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public AllowMaxPIN_Type AllowMaxPIN
        {
            get
            {
                return this.allowMaxPINField;
            }
            set
            {
                if ((object.ReferenceEquals(this.allowMaxPINField, value) != true))
                {
                    this.allowMaxPINField = value;
                    this.RaisePropertyChanged("AllowMaxPIN");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public EFTSCChgWav_Type EFTSCChgWav
        {
            get
            {
                return this.eFTSCChgWavField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTSCChgWavField, value) != true))
                {
                    this.eFTSCChgWavField = value;
                    this.RaisePropertyChanged("EFTSCChgWav");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public ATMCrPostType_Type ATMCrPostType
        {
            get
            {
                return this.aTMCrPostTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMCrPostTypeField, value) != true))
                {
                    this.aTMCrPostTypeField = value;
                    this.RaisePropertyChanged("ATMCrPostType");
                }
            }
        }

        /// <summary>
        /// The four ATMCrPost members run at Orders 23 to 26 and are written back to back in that
        /// order: type, limit, percentage, limit amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public ATMCrPostLmt_Type ATMCrPostLmt
        {
            get
            {
                return this.aTMCrPostLmtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMCrPostLmtField, value) != true))
                {
                    this.aTMCrPostLmtField = value;
                    this.RaisePropertyChanged("ATMCrPostLmt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public ATMCrPostPct_Type ATMCrPostPct
        {
            get
            {
                return this.aTMCrPostPctField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMCrPostPctField, value) != true))
                {
                    this.aTMCrPostPctField = value;
                    this.RaisePropertyChanged("ATMCrPostPct");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public ATMCrPostLmtAmt_Type ATMCrPostLmtAmt
        {
            get
            {
                return this.aTMCrPostLmtAmtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMCrPostLmtAmtField, value) != true))
                {
                    this.aTMCrPostLmtAmtField = value;
                    this.RaisePropertyChanged("ATMCrPostLmtAmt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public AllowFornTrnType_Type AllowFornTrnType
        {
            get
            {
                return this.allowFornTrnTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.allowFornTrnTypeField, value) != true))
                {
                    this.allowFornTrnTypeField = value;
                    this.RaisePropertyChanged("AllowFornTrnType");
                }
            }
        }

        /// <summary>
        /// AllowGlobalMain stays null until it is set. Because it is not nullable, an unset value
        /// produces no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public AllowGlobalMain_Type AllowGlobalMain
        {
            get
            {
                return this.allowGlobalMainField;
            }
            set
            {
                if ((object.ReferenceEquals(this.allowGlobalMainField, value) != true))
                {
                    this.allowGlobalMainField = value;
                    this.RaisePropertyChanged("AllowGlobalMain");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public EFTCardStyleId_Type EFTCardStyleId
        {
            get
            {
                return this.eFTCardStyleIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardStyleIdField, value) != true))
                {
                    this.eFTCardStyleIdField = value;
                    this.RaisePropertyChanged("EFTCardStyleId");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public EFTCardTelePINId_Type EFTCardTelePINId
        {
            get
            {
                return this.eFTCardTelePINIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardTelePINIdField, value) != true))
                {
                    this.eFTCardTelePINIdField = value;
                    this.RaisePropertyChanged("EFTCardTelePINId");
                }
            }
        }

        /// <summary>
        /// The four ImgDepMemo members, at Orders 31 to 34, form one consecutive run. Inserting a
        /// member into this run means renumbering every later Order to keep the sequence strictly
        /// ascending.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public ImgDepMemoPostType_Type ImgDepMemoPostType
        {
            get
            {
                return this.imgDepMemoPostTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.imgDepMemoPostTypeField, value) != true))
                {
                    this.imgDepMemoPostTypeField = value;
                    this.RaisePropertyChanged("ImgDepMemoPostType");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public ImgDepMemoPostPct_Type ImgDepMemoPostPct
        {
            get
            {
                return this.imgDepMemoPostPctField;
            }
            set
            {
                if ((object.ReferenceEquals(this.imgDepMemoPostPctField, value) != true))
                {
                    this.imgDepMemoPostPctField = value;
                    this.RaisePropertyChanged("ImgDepMemoPostPct");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public ImgDepMemoLmtType_Type ImgDepMemoLmtType
        {
            get
            {
                return this.imgDepMemoLmtTypeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.imgDepMemoLmtTypeField, value) != true))
                {
                    this.imgDepMemoLmtTypeField = value;
                    this.RaisePropertyChanged("ImgDepMemoLmtType");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public ImgDepMemoPostDlyMax_Type ImgDepMemoPostDlyMax
        {
            get
            {
                return this.imgDepMemoPostDlyMaxField;
            }
            set
            {
                if ((object.ReferenceEquals(this.imgDepMemoPostDlyMaxField, value) != true))
                {
                    this.imgDepMemoPostDlyMaxField = value;
                    this.RaisePropertyChanged("ImgDepMemoPostDlyMax");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public EFTCardOrigIssueDt_Type EFTCardOrigIssueDt
        {
            get
            {
                return this.eFTCardOrigIssueDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardOrigIssueDtField, value) != true))
                {
                    this.eFTCardOrigIssueDtField = value;
                    this.RaisePropertyChanged("EFTCardOrigIssueDt");
                }
            }
        }

        /// <summary>
        /// Original and last issue dates occupy Orders 35 and 36 and are independent fields.
        /// Setting one raises an event only for that property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 36)]
        public EFTCardLastIssueDt_Type EFTCardLastIssueDt
        {
            get
            {
                return this.eFTCardLastIssueDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardLastIssueDtField, value) != true))
                {
                    this.eFTCardLastIssueDtField = value;
                    this.RaisePropertyChanged("EFTCardLastIssueDt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 37)]
        public ExpDt_Type EFTCardAltExpDt
        {
            get
            {
                return this.eFTCardAltExpDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardAltExpDtField, value) != true))
                {
                    this.eFTCardAltExpDtField = value;
                    this.RaisePropertyChanged("EFTCardAltExpDt");
                }
            }
        }

        /// <summary>
        /// ATMDrPostLmtAmt and POSDrPostLmtAmt are the standing debit limit amounts at Orders 38
        /// and 39. The temporary amounts and their start and end dates follow later at 41 to 46.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 38)]
        public ATMDrPostLmtAmt_Type ATMDrPostLmtAmt
        {
            get
            {
                return this.aTMDrPostLmtAmtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMDrPostLmtAmtField, value) != true))
                {
                    this.aTMDrPostLmtAmtField = value;
                    this.RaisePropertyChanged("ATMDrPostLmtAmt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 39)]
        public POSDrPostLmtAmt_Type POSDrPostLmtAmt
        {
            get
            {
                return this.pOSDrPostLmtAmtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pOSDrPostLmtAmtField, value) != true))
                {
                    this.pOSDrPostLmtAmtField = value;
                    this.RaisePropertyChanged("POSDrPostLmtAmt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 40)]
        public EFTTrnLmtCnt_Type EFTTrnLmtCnt
        {
            get
            {
                return this.eFTTrnLmtCntField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTTrnLmtCntField, value) != true))
                {
                    this.eFTTrnLmtCntField = value;
                    this.RaisePropertyChanged("EFTTrnLmtCnt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 41)]
        public ATMDrTempPostLmtAmt_Type ATMDrTempPostLmtAmt
        {
            get
            {
                return this.aTMDrTempPostLmtAmtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMDrTempPostLmtAmtField, value) != true))
                {
                    this.aTMDrTempPostLmtAmtField = value;
                    this.RaisePropertyChanged("ATMDrTempPostLmtAmt");
                }
            }
        }

        /// <summary>
        /// ATMDrTempPostStartDt and POSDrTempPostStartDt share the StartDt_Type type. Assigning the
        /// same instance to both is allowed and raises one event per property, since each setter
        /// checks only its own field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 42)]
        public StartDt_Type ATMDrTempPostStartDt
        {
            get
            {
                return this.aTMDrTempPostStartDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMDrTempPostStartDtField, value) != true))
                {
                    this.aTMDrTempPostStartDtField = value;
                    this.RaisePropertyChanged("ATMDrTempPostStartDt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 43)]
        public EndDt_Type ATMDrTempPostEndDt
        {
            get
            {
                return this.aTMDrTempPostEndDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.aTMDrTempPostEndDtField, value) != true))
                {
                    this.aTMDrTempPostEndDtField = value;
                    this.RaisePropertyChanged("ATMDrTempPostEndDt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 44)]
        public POSDrTempPostLmtAmt_Type POSDrTempPostLmtAmt
        {
            get
            {
                return this.pOSDrTempPostLmtAmtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pOSDrTempPostLmtAmtField, value) != true))
                {
                    this.pOSDrTempPostLmtAmtField = value;
                    this.RaisePropertyChanged("POSDrTempPostLmtAmt");
                }
            }
        }

        /// <summary>
        /// The POS temporary window, amount then start then end at Orders 44 to 46, mirrors the ATM
        /// window at 41 to 43 in both layout and setter behaviour.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 45)]
        public StartDt_Type POSDrTempPostStartDt
        {
            get
            {
                return this.pOSDrTempPostStartDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pOSDrTempPostStartDtField, value) != true))
                {
                    this.pOSDrTempPostStartDtField = value;
                    this.RaisePropertyChanged("POSDrTempPostStartDt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 46)]
        public EndDt_Type POSDrTempPostEndDt
        {
            get
            {
                return this.pOSDrTempPostEndDtField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pOSDrTempPostEndDtField, value) != true))
                {
                    this.pOSDrTempPostEndDtField = value;
                    this.RaisePropertyChanged("POSDrTempPostEndDt");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 47)]
        public EFTCardTrvInfo_CType EFTCardTrvInfo
        {
            get
            {
                return this.eFTCardTrvInfoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardTrvInfoField, value) != true))
                {
                    this.eFTCardTrvInfoField = value;
                    this.RaisePropertyChanged("EFTCardTrvInfo");
                }
            }
        }

        /// <summary>
        /// Five array members occupy Orders 48 to 52. Each gets its own container element, named
        /// after the property, whose children are named by XmlArrayItem; RmkArray, for example,
        /// holds RmkInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 48)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] RmkArray
        {
            get
            {
                return this.rmkArrayField;
            }
            set
            {
                if ((object.ReferenceEquals(this.rmkArrayField, value) != true))
                {
                    this.rmkArrayField = value;
                    this.RaisePropertyChanged("RmkArray");
                }
            }
        }

        /// <summary>
        /// Notifications fire only when PhoneArray receives a new array reference. Changing phone
        /// entries inside the current array leaves observers unaware.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 49)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray
        {
            get
            {
                return this.phoneArrayField;
            }
            set
            {
                if ((object.ReferenceEquals(this.phoneArrayField, value) != true))
                {
                    this.phoneArrayField = value;
                    this.RaisePropertyChanged("PhoneArray");
                }
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 50)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray
        {
            get
            {
                return this.emailArrayField;
            }
            set
            {
                if ((object.ReferenceEquals(this.emailArrayField, value) != true))
                {
                    this.emailArrayField = value;
                    this.RaisePropertyChanged("EmailArray");
                }
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 51)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardCntryInfo")]
        public EFTCardCntryInfo_CType[] EFTCardCntryArray
        {
            get
            {
                return this.eFTCardCntryArrayField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardCntryArrayField, value) != true))
                {
                    this.eFTCardCntryArrayField = value;
                    this.RaisePropertyChanged("EFTCardCntryArray");
                }
            }
        }

        /// <summary>
        /// EFTCardBlkTrnArray closes the run of arrays. Ver_5 follows immediately at Order 53,
        /// before CustId.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 52)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EFTCardBlkTrnInfo")]
        public EFTCardBlkTrnInfo_CType[] EFTCardBlkTrnArray
        {
            get
            {
                return this.eFTCardBlkTrnArrayField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardBlkTrnArrayField, value) != true))
                {
                    this.eFTCardBlkTrnArrayField = value;
                    this.RaisePropertyChanged("EFTCardBlkTrnArray");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 53)]
        public Ver_5_CType Ver_5
        {
            get
            {
                return this.ver_5Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.ver_5Field, value) != true))
                {
                    this.ver_5Field = value;
                    this.RaisePropertyChanged("Ver_5");
                }
            }
        }

        /// <summary>
        /// CustId is written after Ver_5. A reader that gets CustId earlier in the sequence, when
        /// deserializing by Order, may not bind it to this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 54)]
        public CustId_Type CustId
        {
            get
            {
                return this.custIdField;
            }
            set
            {
                if ((object.ReferenceEquals(this.custIdField, value) != true))
                {
                    this.custIdField = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// EFTCardMailAddrInfo is a single nested object that replaces as a whole. As with the
        /// other complex members, inner edits do not pass through this setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 55)]
        public EFTCardMailAddrInfo_CType EFTCardMailAddrInfo
        {
            get
            {
                return this.eFTCardMailAddrInfoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.eFTCardMailAddrInfoField, value) != true))
                {
                    this.eFTCardMailAddrInfoField = value;
                    this.RaisePropertyChanged("EFTCardMailAddrInfo");
                }
            }
        }

        /// <summary>
        /// UserDefInfoArray is written as a UserDefInfoArray container with UserDefInfo children,
        /// the last array before Ver_6.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 56)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            get
            {
                return this.userDefInfoArrayField;
            }
            set
            {
                if ((object.ReferenceEquals(this.userDefInfoArrayField, value) != true))
                {
                    this.userDefInfoArrayField = value;
                    this.RaisePropertyChanged("UserDefInfoArray");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 57)]
        public Ver_6_CType Ver_6
        {
            get
            {
                return this.ver_6Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.ver_6Field, value) != true))
                {
                    this.ver_6Field = value;
                    this.RaisePropertyChanged("Ver_6");
                }
            }
        }

        /// <summary>
        /// Any is written last, at Order 58. On read, it receives every element in the service
        /// namespace that did not match one of the 58 named members before it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 58)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.anyField, value) != true))
                {
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
                }
            }
        }

        /// <summary>
        /// The event field stays null until the first handler subscribes, which is why
        /// RaisePropertyChanged tests for null before invoking.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate into a local before the null test means a handler unsubscribing
            // on another thread between the test and the call cannot turn the invocation into a
            // NullReferenceException. The local copy keeps the old invocation list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // Each call allocates a new PropertyChangedEventArgs that carries the property
                // name, with this record as the sender. Handlers run synchronously on the setter's
                // thread, before the setter returns.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Holds a string value plus two optional attributes. It serializes as one element whose text
    /// is Value and whose attributes are JHANull and Rstr. The parent record references it from
    /// CardStatRsnType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CardStatRsnType_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// The three string fields start as null. A null attribute field leaves its attribute out
        /// of the output.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute writes JHANull as an attribute on the enclosing element rather than as a
        /// child element, so it never affects the element sequence of the parent record.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // For strings, the reference test means that assigning the same literal twice
                // raises no second event, since C# interns literals into one instance. A string
                // built at runtime with the same characters is a different reference and raises
                // again.
                if ((object.ReferenceEquals(this.jHANullField, value) != true))
                {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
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
                if ((object.ReferenceEquals(this.rstrField, value) != true))
                {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }

        /// <summary>
        /// XmlText makes Value the element's text content. When Value is null, the element is
        /// written with no text, and only any non-null attributes remain.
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
                if ((object.ReferenceEquals(this.valueField, value) != true))
                {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Each wrapper has its own event. A handler on the parent record does not hear changes
        /// made inside this object.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Same local-copy guard as in the record class: the delegate is read once, so the null
            // test and the invocation use the same list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same layout as CardStatRsnType_Type, with JHANull and Rstr as attributes and Value as text,
    /// but declared as a separate type so that each maps to its own XML type name. The parent
    /// references it from CrtEFTCardAlertMsg.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrtEFTCardAlertMsg_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                // Assigning the JHANull string already stored raises nothing. Assigning null over
                // a non-null value raises one event and removes the attribute from later output.
                if ((object.ReferenceEquals(this.jHANullField, value) != true))
                {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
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
                if ((object.ReferenceEquals(this.rstrField, value) != true))
                {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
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
                // Value changes on this wrapper notify only its own subscribers, with the sender
                // being this wrapper, not the record that contains it.
                if ((object.ReferenceEquals(this.valueField, value) != true))
                {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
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
    /// Third wrapper of the same shape, referenced by the record's CardStatRsnMsg property. Its
    /// serialization and notification rules match the two wrappers above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CardStatRsnMsg_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                if ((object.ReferenceEquals(this.jHANullField, value) != true))
                {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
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
                if ((object.ReferenceEquals(this.rstrField, value) != true))
                {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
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
                // Setting Value to a new string instance with the same text still raises Value,
                // because the test compares references, not characters.
                if ((object.ReferenceEquals(this.valueField, value) != true))
                {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reads the event once into a local so that a concurrent unsubscribe cannot null the
            // delegate between the check and the call below.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
