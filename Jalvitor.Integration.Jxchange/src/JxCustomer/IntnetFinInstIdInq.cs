/*
 * Defines the request and response message contracts for one service inquiry, along with
 * XML-serialized record types in the same TPG namespace. A caller fills IntnetFinInstIdInqRequest,
 * and WCF writes its body members inside the wrapper element in ascending Order. The reply is
 * bound to IntnetFinInstIdInqResponse in the same way. IntnetFinInstIdUsrRec_CType holds an
 * IntnetFinInstIdUsrInfoRec_CType, which in turn holds CashMgmtUsrState_Type and
 * CashMgmtUsrPswdId_Type among many other typed elements. The record and value types raise
 * PropertyChanged from every setter through their own RaisePropertyChanged. The two message
 * contracts are plain public fields and raise no notifications.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// The wrapper element name and namespace must match what the service expects; renaming either
    /// breaks the request on the wire. IsWrapped puts every body member inside one
    /// IntnetFinInstIdInq element instead of sending them as siblings.
    /// </summary>
    [MessageContractAttribute(WrapperName = "IntnetFinInstIdInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class IntnetFinInstIdInqRequest
    {
        /// <summary>
        /// IsNullable makes a null array go out as an element marked xsi:nil instead of being left
        /// out. Each entry is written as an IncXtendElemInfo child inside the array element.
        /// </summary>
        [XmlArrayAttribute(IsNullable = true)]
        [XmlArrayItemAttribute("IncXtendElemInfo")]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <summary>
        /// A null Custom is sent as a nil element rather than dropped, so the receiver always sees
        /// the element.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public Custom_CType Custom;

        /// <summary>
        /// Body members are written in ascending Order. The gaps (2, 3, 5, 7) are allowed, and only
        /// the relative order matters. A new member needs an Order that places it where the schema
        /// sequence expects it.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public ActIntent_Type ActIntent;

        /// <summary>
        /// This catches elements in the TPG namespace that no named member maps. Being last in the
        /// order, it lets later additions to the message be carried without a new member. It may be
        /// null when nothing extra is present.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// The response wrapper must be named IntnetFinInstIdInqResponse in the same namespace, or the
    /// reply body will not bind to this contract.
    /// </summary>
    [MessageContractAttribute(WrapperName = "IntnetFinInstIdInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class IntnetFinInstIdInqResponse
    {
        /// <summary>
        /// Response members run from Order 1 to 14 with gaps. The reply is read in this order, so
        /// changing an Order value can leave members unbound when the reply is read.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        public IntnetFinInstId_Type IntnetFinInstId;

        /// <summary>
        /// x_IntnetInfoRec is read at Order 2, directly after IntnetFinInstId. The field is null
        /// both when the element is absent from the reply and when it arrives marked nil, so the
        /// two cases can't be told apart after binding.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public x_IntnetInfoRec_CType x_IntnetInfoRec;

        /// <summary>
        /// The x_ records at Order 2 to 6 are consecutive. Putting a new record between Order 3 and
        /// 4 means shifting 4, 5 and 6 up to 5, 6 and 7, and 7 then collides with Custom, so Custom
        /// and later members would have to move too.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public x_IntnetXferInfoRec_CType x_IntnetXferInfoRec;

        /// <summary>
        /// Each of these members is its own nullable element, and a reply may carry any subset of
        /// them. Code that reads the response has to test each one for null before using it.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public x_IntnetAccessInfoRec_CType x_IntnetAccessInfoRec;

        /// <summary>
        /// x_IntnetValidXferInfoRec at Order 5 sits between the access record at 4 and the
        /// cash-management record at 6. Its Order value, not its name, decides where in the reply
        /// sequence it is expected.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public x_IntnetValidXferInfoRec_CType x_IntnetValidXferInfoRec;

        /// <summary>
        /// Order 6 is the last x_ record before Custom. Order 8 is unused, so a new element that
        /// belongs between Custom and x_BilPayInfoRec can take 8 without renumbering anything.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public x_IntnetCashMgmtInfoRec_CType x_IntnetCashMgmtInfoRec;

        /// <summary>
        /// Custom is at Order 7 here but at Order 3 in the request. Each contract keeps its own
        /// sequence, so the two classes do not share Order numbers.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public Custom_CType Custom;

        /// <summary>
        /// The bill-pay record sits after Custom in the order, not among the other x_ records. Keep
        /// it there to match the element sequence in the reply.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        public x_BilPayInfoRec_CType x_BilPayInfoRec;

        /// <summary>
        /// ActIntent appears in both contracts, at Order 5 in the request and at 11 here. The
        /// unused 10 before it and 13 after ActIntentKey leave room for one element on each side
        /// without touching existing members.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        public ActIntent_Type ActIntent;

        /// <summary>
        /// ActIntentKey at Order 12 is the last named member. Any at 14 has to stay above it so
        /// that unmapped trailing elements are collected only after every named member has been
        /// matched.
        /// </summary>
        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
        public ActIntentKey_Type ActIntentKey;

        /// <summary>
        /// Unmapped elements in the TPG namespace at the end of the reply land here instead of
        /// being lost.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 14)]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// This is an XML-serialized user record. Because its elements carry an explicit Order,
    /// XmlSerializer requires an Order on every element, array and any-element member. A member
    /// added without one makes building the serializer fail.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [SerializableAttribute()]
    public sealed class IntnetFinInstIdUsrRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Nothing here initializes the backing fields. None of these element members sets
        /// IsNullable, so a new instance serializes with every element left out.
        /// </summary>
        private CashMgmtUsrId_Type cashMgmtUsrIdField;

        /// <summary>
        /// The nested info record is held by reference. Changes made inside it raise that object's
        /// own PropertyChanged, not this record's event.
        /// </summary>
        private IntnetFinInstIdUsrInfoRec_CType intnetFinInstIdUsrInfoRecField;

        /// <summary>
        /// In this record Ver_1 at Order 2 and Ver_2 at Order 4 sit on either side of ActIntentKey
        /// at 3.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// ActIntentKey_Type is the same type used for the response's ActIntentKey member, here
        /// placed between the two version elements.
        /// </summary>
        private ActIntentKey_Type actIntentKeyField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// A null array means that no extra elements were captured on reading, and that none are
        /// written on output.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 to 5 fixes the element sequence: user id first, then the info record, versions,
        /// key, and the catch-all last.
        /// </summary>
        [XmlElementAttribute(Order = 0)]
        public CashMgmtUsrId_Type CashMgmtUsrId
        {
            // The getter returns the stored reference directly. A caller that mutates the returned
            // object changes this record without this class raising PropertyChanged.
            get
            {
                return this.cashMgmtUsrIdField;
            }
            set
            {
                this.cashMgmtUsrIdField = value;
                // The field is assigned before the event is raised, so a handler that reads
                // CashMgmtUsrId inside its callback already sees the new value.
                this.RaisePropertyChanged("CashMgmtUsrId");
            }
        }

        /// <summary>
        /// Order 1 keeps the info record directly after the user id. Swapping the two Order values
        /// swaps the elements on the wire and changes which element the reader expects first.
        /// </summary>
        [XmlElementAttribute(Order = 1)]
        public IntnetFinInstIdUsrInfoRec_CType IntnetFinInstIdUsrInfoRec
        {
            get
            {
                return this.intnetFinInstIdUsrInfoRecField;
            }
            set
            {
                this.intnetFinInstIdUsrInfoRecField = value;
                this.RaisePropertyChanged("IntnetFinInstIdUsrInfoRec");
            }
        }

        /// <summary>
        /// Ver_1 is a nested type like the other members; setting it to null leaves the element out
        /// of the output.
        /// </summary>
        [XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                // Each setter raises the event under its property name written as a string
                // literal. Renaming a property without changing the literal would report a name
                // that binding cannot match.
                this.RaisePropertyChanged("Ver_1");
            }
        }

        [XmlElementAttribute(Order = 3)]
        public ActIntentKey_Type ActIntentKey
        {
            get
            {
                return this.actIntentKeyField;
            }
            set
            {
                this.actIntentKeyField = value;
                this.RaisePropertyChanged("ActIntentKey");
            }
        }

        [XmlElementAttribute(Order = 4)]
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
        /// The catch-all must keep the highest Order so that it follows all named elements.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            // Assigning a new array replaces the reference and raises Any. Replacing a single
            // entry inside the existing array bypasses this setter and raises nothing.
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// The class declares change notification for binding, so each property is expected to
        /// raise this event under its own name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class routes through this method, so it is the only place the
        /// record raises its event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Each raise builds a new PropertyChangedEventArgs carrying only the name. A
                // handler has to read the new value back from the property itself.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This record holds one cash-management user's state, limits and access flags, then arrays,
    /// then access dates. Element Order runs without gaps from 0 to 49, and inserting a member
    /// means renumbering everything after it.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [SerializableAttribute()]
    public sealed class IntnetFinInstIdUsrInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Fields are declared in the same order as the Order values on their properties, 0 through
        /// 49. XmlSerializer goes by Order, not declaration order, but matching them makes a new
        /// member easy to check.
        /// </summary>
        private CashMgmtUsrState_Type cashMgmtUsrStateField;

        /// <summary>
        /// AliasAcctName is at Order 1, right after the state element at 0.
        /// </summary>
        private AliasAcctName_Type aliasAcctNameField;

        /// <summary>
        /// The password identifier is the CashMgmtUsrPswdId_Type defined further down, whose
        /// MaskVal attribute is written alongside the element text.
        /// </summary>
        private CashMgmtUsrPswdId_Type cashMgmtUsrPswdIdField;

        /// <summary>
        /// The limit amounts and the access flags are separate wrapper types. A limit is carried
        /// apart from the matching allow flag, so the two are read separately.
        /// </summary>
        private WireLmtAmt_Type wireLmtAmtField;

        /// <summary>
        /// WirePIN at Order 4 sits between the wire limit at 3 and the wire allow flags, so the
        /// wire group spans Order 3 to 10.
        /// </summary>
        private WirePIN_Type wirePINField;

        private WireActAlw_Type wireActAlwField;

        private WireModAlw_Type wireModAlwField;

        private WireRepAddAlw_Type wireRepAddAlwField;

        private WireRepModAlw_Type wireRepModAlwField;

        private WireCrtAlw_Type wireCrtAlwField;

        private WireAppAlw_Type wireAppAlwField;

        /// <summary>
        /// The ACH group starts with its limit at Order 11 and runs through ACHExcAlw at 17,
        /// following the wire group's limit-then-flags layout.
        /// </summary>
        private ACHLmtAmt_Type aCHLmtAmtField;

        private ACHAlw_Type aCHAlwField;

        private ACHDspAlw_Type aCHDspAlwField;

        private ACHTrnAlw_Type aCHTrnAlwField;

        private ACHBatchAlw_Type aCHBatchAlwField;

        private ACHAppAlw_Type aCHAppAlwField;

        private ACHExcAlw_Type aCHExcAlwField;

        /// <summary>
        /// The current-day, prior-day and history flags take Order 18 to 21, followed by the two
        /// StopPmt flags at 22 and 23.
        /// </summary>
        private CurDayTrnAlw_Type curDayTrnAlwField;

        private PriorDayTrnAlw_Type priorDayTrnAlwField;

        private TrnHistAlw_Type trnHistAlwField;

        private TrnHistFilterAlw_Type trnHistFilterAlwField;

        private StopPmtInqAlw_Type stopPmtInqAlwField;

        private StopPmtAddAlw_Type stopPmtAddAlwField;

        private PosPayBatchAlw_Type posPayBatchAlwField;

        private PosPayExcAlw_Type posPayExcAlwField;

        /// <summary>
        /// Three AcctRecon flags sit at Order 26 to 28. A fourth, AcctReconExcpAlw, is declared
        /// much later at Order 43.
        /// </summary>
        private AcctReconPosPayBatchAlw_Type acctReconPosPayBatchAlwField;

        private AcctReconPosPayExcAlw_Type acctReconPosPayExcAlwField;

        private AcctReconPosPayTrfAlw_Type acctReconPosPayTrfAlwField;

        /// <summary>
        /// ImportAcctReconData at Order 29 ends the reconciliation run. The general allow flags
        /// follow, from XferAlw at 30 to DspRateAlw at 37.
        /// </summary>
        private ImportAcctReconData_Type importAcctReconDataField;

        private XferAlw_Type xferAlwField;

        private ExtcAlw_Type extcAlwField;

        private StmtRetrvAlw_Type stmtRetrvAlwField;

        private AdminActAlw_Type adminActAlwField;

        private EFTCardStatAlw_Type eFTCardStatAlwField;

        private BillPayAlw_Type billPayAlwField;

        private ElecDocAddAlw_Type elecDocAddAlwField;

        private DspRateAlw_Type dspRateAlwField;

        /// <summary>
        /// The three arrays keep the element-only setup used by the flags. Nulls here are omitted,
        /// because these XmlArray attributes do not set IsNullable.
        /// </summary>
        private DspAppInfo_CType[] dspAppArrayField;

        /// <summary>
        /// As with DspAppArray, a null array here is left out entirely. An empty array is still
        /// written as an empty wrapper element with no children.
        /// </summary>
        private CashMgmtAcctIdInfo_CType[] cashMgmtAcctIdAccessArrayField;

        private EmailInfo_CType[] emailArrayField;

        /// <summary>
        /// In this record Custom follows all three arrays at Order 41. In the message contracts it
        /// comes before ActIntent instead.
        /// </summary>
        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// AcctReconExcpAlw comes after Ver_1 instead of beside the other AcctRecon flags. Its
        /// position follows the element sequence, so moving it changes where it is read and
        /// written.
        /// </summary>
        private AcctReconExcpAlw_Type acctReconExcpAlwField;

        /// <summary>
        /// The access date and time fields sit between AcctReconExcpAlw and Ver_2, at Order 44 to
        /// 47.
        /// </summary>
        private FirstAccessDt_Type firstAccessDtField;

        private LastAccessDt_Type lastAccessDtField;

        private LastAccessTime_Type lastAccessTimeField;

        private LastMainDt_Type lastMainDtField;

        /// <summary>
        /// Ver_2 at Order 48 is the last named element in this record.
        /// </summary>
        private Ver_2_CType ver_2Field;

        /// <summary>
        /// The backing array for Any at Order 49 holds leftover TPG-namespace elements that come
        /// after Ver_2.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// CashMgmtUsrState at Order 0 is written first. A null state leaves the element out
        /// instead of writing it as nil, because IsNullable is not set.
        /// </summary>
        [XmlElementAttribute(Order = 0)]
        public CashMgmtUsrState_Type CashMgmtUsrState
        {
            get
            {
                return this.cashMgmtUsrStateField;
            }
            set
            {
                this.cashMgmtUsrStateField = value;
                this.RaisePropertyChanged("CashMgmtUsrState");
            }
        }

        [XmlElementAttribute(Order = 1)]
        public AliasAcctName_Type AliasAcctName
        {
            get
            {
                return this.aliasAcctNameField;
            }
            set
            {
                this.aliasAcctNameField = value;
                this.RaisePropertyChanged("AliasAcctName");
            }
        }

        [XmlElementAttribute(Order = 2)]
        public CashMgmtUsrPswdId_Type CashMgmtUsrPswdId
        {
            get
            {
                return this.cashMgmtUsrPswdIdField;
            }
            set
            {
                this.cashMgmtUsrPswdIdField = value;
                this.RaisePropertyChanged("CashMgmtUsrPswdId");
            }
        }

        /// <summary>
        /// WireLmtAmt and ACHLmtAmt are distinct wrapper types even though both hold limits. The
        /// compiler therefore stops one limit from being assigned to the other's property.
        /// </summary>
        [XmlElementAttribute(Order = 3)]
        public WireLmtAmt_Type WireLmtAmt
        {
            get
            {
                return this.wireLmtAmtField;
            }
            set
            {
                this.wireLmtAmtField = value;
                this.RaisePropertyChanged("WireLmtAmt");
            }
        }

        [XmlElementAttribute(Order = 4)]
        public WirePIN_Type WirePIN
        {
            get
            {
                return this.wirePINField;
            }
            set
            {
                this.wirePINField = value;
                this.RaisePropertyChanged("WirePIN");
            }
        }

        /// <summary>
        /// The wire allow flags from Order 5 to 10 each have their own type. This class requires
        /// none of them, and any left null is simply not written.
        /// </summary>
        [XmlElementAttribute(Order = 5)]
        public WireActAlw_Type WireActAlw
        {
            get
            {
                return this.wireActAlwField;
            }
            set
            {
                this.wireActAlwField = value;
                this.RaisePropertyChanged("WireActAlw");
            }
        }

        [XmlElementAttribute(Order = 6)]
        public WireModAlw_Type WireModAlw
        {
            get
            {
                return this.wireModAlwField;
            }
            set
            {
                this.wireModAlwField = value;
                this.RaisePropertyChanged("WireModAlw");
            }
        }

        [XmlElementAttribute(Order = 7)]
        public WireRepAddAlw_Type WireRepAddAlw
        {
            get
            {
                return this.wireRepAddAlwField;
            }
            set
            {
                this.wireRepAddAlwField = value;
                this.RaisePropertyChanged("WireRepAddAlw");
            }
        }

        [XmlElementAttribute(Order = 8)]
        public WireRepModAlw_Type WireRepModAlw
        {
            get
            {
                return this.wireRepModAlwField;
            }
            set
            {
                this.wireRepModAlwField = value;
                this.RaisePropertyChanged("WireRepModAlw");
            }
        }

        [XmlElementAttribute(Order = 9)]
        public WireCrtAlw_Type WireCrtAlw
        {
            get
            {
                return this.wireCrtAlwField;
            }
            set
            {
                this.wireCrtAlwField = value;
                this.RaisePropertyChanged("WireCrtAlw");
            }
        }

        [XmlElementAttribute(Order = 10)]
        public WireAppAlw_Type WireAppAlw
        {
            get
            {
                return this.wireAppAlwField;
            }
            set
            {
                this.wireAppAlwField = value;
                this.RaisePropertyChanged("WireAppAlw");
            }
        }

        [XmlElementAttribute(Order = 11)]
        public ACHLmtAmt_Type ACHLmtAmt
        {
            get
            {
                return this.aCHLmtAmtField;
            }
            set
            {
                this.aCHLmtAmtField = value;
                this.RaisePropertyChanged("ACHLmtAmt");
            }
        }

        [XmlElementAttribute(Order = 12)]
        public ACHAlw_Type ACHAlw
        {
            get
            {
                return this.aCHAlwField;
            }
            set
            {
                this.aCHAlwField = value;
                this.RaisePropertyChanged("ACHAlw");
            }
        }

        [XmlElementAttribute(Order = 13)]
        public ACHDspAlw_Type ACHDspAlw
        {
            get
            {
                return this.aCHDspAlwField;
            }
            set
            {
                this.aCHDspAlwField = value;
                this.RaisePropertyChanged("ACHDspAlw");
            }
        }

        [XmlElementAttribute(Order = 14)]
        public ACHTrnAlw_Type ACHTrnAlw
        {
            get
            {
                return this.aCHTrnAlwField;
            }
            set
            {
                this.aCHTrnAlwField = value;
                this.RaisePropertyChanged("ACHTrnAlw");
            }
        }

        [XmlElementAttribute(Order = 15)]
        public ACHBatchAlw_Type ACHBatchAlw
        {
            get
            {
                return this.aCHBatchAlwField;
            }
            set
            {
                this.aCHBatchAlwField = value;
                this.RaisePropertyChanged("ACHBatchAlw");
            }
        }

        [XmlElementAttribute(Order = 16)]
        public ACHAppAlw_Type ACHAppAlw
        {
            get
            {
                return this.aCHAppAlwField;
            }
            set
            {
                this.aCHAppAlwField = value;
                this.RaisePropertyChanged("ACHAppAlw");
            }
        }

        [XmlElementAttribute(Order = 17)]
        public ACHExcAlw_Type ACHExcAlw
        {
            get
            {
                return this.aCHExcAlwField;
            }
            set
            {
                this.aCHExcAlwField = value;
                this.RaisePropertyChanged("ACHExcAlw");
            }
        }

        [XmlElementAttribute(Order = 18)]
        public CurDayTrnAlw_Type CurDayTrnAlw
        {
            get
            {
                return this.curDayTrnAlwField;
            }
            set
            {
                this.curDayTrnAlwField = value;
                this.RaisePropertyChanged("CurDayTrnAlw");
            }
        }

        [XmlElementAttribute(Order = 19)]
        public PriorDayTrnAlw_Type PriorDayTrnAlw
        {
            get
            {
                return this.priorDayTrnAlwField;
            }
            set
            {
                this.priorDayTrnAlwField = value;
                this.RaisePropertyChanged("PriorDayTrnAlw");
            }
        }

        [XmlElementAttribute(Order = 20)]
        public TrnHistAlw_Type TrnHistAlw
        {
            get
            {
                return this.trnHistAlwField;
            }
            set
            {
                this.trnHistAlwField = value;
                this.RaisePropertyChanged("TrnHistAlw");
            }
        }

        [XmlElementAttribute(Order = 21)]
        public TrnHistFilterAlw_Type TrnHistFilterAlw
        {
            get
            {
                return this.trnHistFilterAlwField;
            }
            set
            {
                this.trnHistFilterAlwField = value;
                this.RaisePropertyChanged("TrnHistFilterAlw");
            }
        }

        [XmlElementAttribute(Order = 22)]
        public StopPmtInqAlw_Type StopPmtInqAlw
        {
            get
            {
                return this.stopPmtInqAlwField;
            }
            set
            {
                this.stopPmtInqAlwField = value;
                this.RaisePropertyChanged("StopPmtInqAlw");
            }
        }

        [XmlElementAttribute(Order = 23)]
        public StopPmtAddAlw_Type StopPmtAddAlw
        {
            get
            {
                return this.stopPmtAddAlwField;
            }
            set
            {
                this.stopPmtAddAlwField = value;
                this.RaisePropertyChanged("StopPmtAddAlw");
            }
        }

        /// <summary>
        /// PosPayBatchAlw and PosPayExcAlw at Order 24 and 25 come before the AcctRecon flags whose
        /// names reuse the same PosPay parts.
        /// </summary>
        [XmlElementAttribute(Order = 24)]
        public PosPayBatchAlw_Type PosPayBatchAlw
        {
            get
            {
                return this.posPayBatchAlwField;
            }
            set
            {
                this.posPayBatchAlwField = value;
                this.RaisePropertyChanged("PosPayBatchAlw");
            }
        }

        [XmlElementAttribute(Order = 25)]
        public PosPayExcAlw_Type PosPayExcAlw
        {
            get
            {
                return this.posPayExcAlwField;
            }
            set
            {
                this.posPayExcAlwField = value;
                this.RaisePropertyChanged("PosPayExcAlw");
            }
        }

        [XmlElementAttribute(Order = 26)]
        public AcctReconPosPayBatchAlw_Type AcctReconPosPayBatchAlw
        {
            get
            {
                return this.acctReconPosPayBatchAlwField;
            }
            set
            {
                this.acctReconPosPayBatchAlwField = value;
                this.RaisePropertyChanged("AcctReconPosPayBatchAlw");
            }
        }

        [XmlElementAttribute(Order = 27)]
        public AcctReconPosPayExcAlw_Type AcctReconPosPayExcAlw
        {
            get
            {
                return this.acctReconPosPayExcAlwField;
            }
            set
            {
                this.acctReconPosPayExcAlwField = value;
                this.RaisePropertyChanged("AcctReconPosPayExcAlw");
            }
        }

        [XmlElementAttribute(Order = 28)]
        public AcctReconPosPayTrfAlw_Type AcctReconPosPayTrfAlw
        {
            get
            {
                return this.acctReconPosPayTrfAlwField;
            }
            set
            {
                this.acctReconPosPayTrfAlwField = value;
                this.RaisePropertyChanged("AcctReconPosPayTrfAlw");
            }
        }

        [XmlElementAttribute(Order = 29)]
        public ImportAcctReconData_Type ImportAcctReconData
        {
            get
            {
                return this.importAcctReconDataField;
            }
            set
            {
                this.importAcctReconDataField = value;
                this.RaisePropertyChanged("ImportAcctReconData");
            }
        }

        /// <summary>
        /// XferAlw at Order 30 begins the general allow flags, which end with DspRateAlw at 37 just
        /// before the arrays.
        /// </summary>
        [XmlElementAttribute(Order = 30)]
        public XferAlw_Type XferAlw
        {
            get
            {
                return this.xferAlwField;
            }
            set
            {
                this.xferAlwField = value;
                this.RaisePropertyChanged("XferAlw");
            }
        }

        [XmlElementAttribute(Order = 31)]
        public ExtcAlw_Type ExtcAlw
        {
            get
            {
                return this.extcAlwField;
            }
            set
            {
                this.extcAlwField = value;
                this.RaisePropertyChanged("ExtcAlw");
            }
        }

        [XmlElementAttribute(Order = 32)]
        public StmtRetrvAlw_Type StmtRetrvAlw
        {
            get
            {
                return this.stmtRetrvAlwField;
            }
            set
            {
                this.stmtRetrvAlwField = value;
                this.RaisePropertyChanged("StmtRetrvAlw");
            }
        }

        [XmlElementAttribute(Order = 33)]
        public AdminActAlw_Type AdminActAlw
        {
            get
            {
                return this.adminActAlwField;
            }
            set
            {
                this.adminActAlwField = value;
                this.RaisePropertyChanged("AdminActAlw");
            }
        }

        [XmlElementAttribute(Order = 34)]
        public EFTCardStatAlw_Type EFTCardStatAlw
        {
            get
            {
                return this.eFTCardStatAlwField;
            }
            set
            {
                this.eFTCardStatAlwField = value;
                this.RaisePropertyChanged("EFTCardStatAlw");
            }
        }

        [XmlElementAttribute(Order = 35)]
        public BillPayAlw_Type BillPayAlw
        {
            get
            {
                return this.billPayAlwField;
            }
            set
            {
                this.billPayAlwField = value;
                this.RaisePropertyChanged("BillPayAlw");
            }
        }

        [XmlElementAttribute(Order = 36)]
        public ElecDocAddAlw_Type ElecDocAddAlw
        {
            get
            {
                return this.elecDocAddAlwField;
            }
            set
            {
                this.elecDocAddAlwField = value;
                this.RaisePropertyChanged("ElecDocAddAlw");
            }
        }

        [XmlElementAttribute(Order = 37)]
        public DspRateAlw_Type DspRateAlw
        {
            get
            {
                return this.dspRateAlwField;
            }
            set
            {
                this.dspRateAlwField = value;
                this.RaisePropertyChanged("DspRateAlw");
            }
        }

        /// <summary>
        /// Each array is written as a wrapper element named after the property, with one child per
        /// entry named by XmlArrayItem, for example a DspAppArray element holding DspAppInfo
        /// elements.
        /// </summary>
        [XmlArrayAttribute(Order = 38)]
        [XmlArrayItemAttribute("DspAppInfo")]
        public DspAppInfo_CType[] DspAppArray
        {
            // The getter returns the live array. Callers that change entries in place change this
            // record directly, without notification.
            get
            {
                return this.dspAppArrayField;
            }
            // The setter does no comparison, so assigning the same array reference again still
            // raises DspAppArray.
            set
            {
                this.dspAppArrayField = value;
                this.RaisePropertyChanged("DspAppArray");
            }
        }

        /// <summary>
        /// The wrapper element name comes from the property and the child name from XmlArrayItem.
        /// Renaming either one changes the XML that is read and written.
        /// </summary>
        [XmlArrayAttribute(Order = 39)]
        [XmlArrayItemAttribute("CashMgmtAcctIdInfo")]
        public CashMgmtAcctIdInfo_CType[] CashMgmtAcctIdAccessArray
        {
            get
            {
                return this.cashMgmtAcctIdAccessArrayField;
            }
            set
            {
                this.cashMgmtAcctIdAccessArrayField = value;
                this.RaisePropertyChanged("CashMgmtAcctIdAccessArray");
            }
        }

        /// <summary>
        /// EmailArray at Order 40 is the last of the three arrays and comes directly before Custom
        /// at 41.
        /// </summary>
        [XmlArrayAttribute(Order = 40)]
        [XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray
        {
            get
            {
                return this.emailArrayField;
            }
            set
            {
                this.emailArrayField = value;
                this.RaisePropertyChanged("EmailArray");
            }
        }

        [XmlElementAttribute(Order = 41)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }

        /// <summary>
        /// Ver_1 and Ver_2 split the record into sections. Elements after each one come later in
        /// the sequence, and their positions must stay as they are.
        /// </summary>
        [XmlElementAttribute(Order = 42)]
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
        /// AcctReconExcpAlw at Order 43 follows Ver_1 at 42. Giving it a number below 42 would move
        /// it ahead of Ver_1 and change where it is read.
        /// </summary>
        [XmlElementAttribute(Order = 43)]
        public AcctReconExcpAlw_Type AcctReconExcpAlw
        {
            get
            {
                return this.acctReconExcpAlwField;
            }
            set
            {
                this.acctReconExcpAlwField = value;
                this.RaisePropertyChanged("AcctReconExcpAlw");
            }
        }

        /// <summary>
        /// The first and last access dates are separate typed elements, and nothing here relates
        /// them. A LastAccessDt earlier than FirstAccessDt is stored exactly as given.
        /// </summary>
        [XmlElementAttribute(Order = 44)]
        public FirstAccessDt_Type FirstAccessDt
        {
            get
            {
                return this.firstAccessDtField;
            }
            set
            {
                this.firstAccessDtField = value;
                this.RaisePropertyChanged("FirstAccessDt");
            }
        }

        [XmlElementAttribute(Order = 45)]
        public LastAccessDt_Type LastAccessDt
        {
            get
            {
                return this.lastAccessDtField;
            }
            set
            {
                this.lastAccessDtField = value;
                this.RaisePropertyChanged("LastAccessDt");
            }
        }

        /// <summary>
        /// LastAccessTime is a separate element from LastAccessDt, so the date and the time are
        /// read and written as two independent values.
        /// </summary>
        [XmlElementAttribute(Order = 46)]
        public LastAccessTime_Type LastAccessTime
        {
            get
            {
                return this.lastAccessTimeField;
            }
            set
            {
                this.lastAccessTimeField = value;
                this.RaisePropertyChanged("LastAccessTime");
            }
        }

        [XmlElementAttribute(Order = 47)]
        public LastMainDt_Type LastMainDt
        {
            get
            {
                return this.lastMainDtField;
            }
            set
            {
                this.lastMainDtField = value;
                this.RaisePropertyChanged("LastMainDt");
            }
        }

        /// <summary>
        /// Ver_2 is the last named element here, as it is in the user record above, where it sits
        /// at Order 4 just before Any.
        /// </summary>
        [XmlElementAttribute(Order = 48)]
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
        /// The catch-all takes Order 49, one above Ver_2, so it only collects elements that remain
        /// after all named ones. Elements in other namespaces are not gathered into it.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 49)]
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
        /// Subscribers hear only about direct assignments to this record's properties. Changes
        /// inside nested objects or array entries raise on those objects, if at all.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local gives one consistent snapshot of the handler list for
            // both the null test and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This is a string value type carried as element text, with optional JHANull and Rstr
    /// attributes on the same element.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CashMgmtUsrState_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Both attribute fields start null, so a freshly built instance writes neither attribute
        /// until one is set.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Value holds the element text. A null string writes no text, which leaves the element
        /// empty.
        /// </summary>
        private string valueField;

        /// <summary>
        /// JHANull travels as an attribute beside the text value. A null attribute string is
        /// omitted from the output.
        /// </summary>
        [XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                // As in the record classes, the event fires on every assignment, including one
                // that sets the same string again.
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttributeAttribute()]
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
        /// XmlText makes Value the element's text content, not a child element. A type may have
        /// only one such member.
        /// </summary>
        [XmlTextAttribute()]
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
        /// RaisePropertyChanged is protected in a sealed class, so only this class's own setters
        /// can call it.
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
    /// This is the password identifier type. It adds a MaskVal attribute next to the same JHANull
    /// and Rstr attributes, with the value kept as element text.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CashMgmtUsrPswdId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The type has three attributes and one text value, all plain strings. No format is
        /// checked when any of them is set.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// maskValField and valueField are stored separately. Setting one never updates the other.
        /// </summary>
        private string maskValField;

        private string valueField;

        /// <summary>
        /// XmlAttribute is given no explicit name, so the attribute on the wire takes the property
        /// name.
        /// </summary>
        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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
        /// MaskVal is written as an attribute separate from the text value, so the masked form and
        /// the value travel independently.
        /// </summary>
        [XmlAttributeAttribute()]
        public string MaskVal
        {
            get
            {
                return this.maskValField;
            }
            set
            {
                this.maskValField = value;
                this.RaisePropertyChanged("MaskVal");
            }
        }

        /// <summary>
        /// Value carries the element text and sits alongside the three attributes on the same
        /// element.
        /// </summary>
        [XmlTextAttribute()]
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
        /// The raise follows the same steps as the other types in this file: take a snapshot, test
        /// it for null, then make one call per change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender passed is this instance, so a handler that watches several objects
                // can tell which one changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
