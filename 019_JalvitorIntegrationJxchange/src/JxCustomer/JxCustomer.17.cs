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

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public x_IntnetInfoRec_CType x_IntnetInfoRec;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        public x_IntnetXferInfoRec_CType x_IntnetXferInfoRec;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public x_IntnetAccessInfoRec_CType x_IntnetAccessInfoRec;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public x_IntnetValidXferInfoRec_CType x_IntnetValidXferInfoRec;

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public x_IntnetCashMgmtInfoRec_CType x_IntnetCashMgmtInfoRec;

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

        [XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        public ActIntent_Type ActIntent;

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
        private CashMgmtUsrId_Type cashMgmtUsrIdField;

        private IntnetFinInstIdUsrInfoRec_CType intnetFinInstIdUsrInfoRecField;

        private Ver_1_CType ver_1Field;

        private ActIntentKey_Type actIntentKeyField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 to 5 fixes the element sequence: user id first, then the info record, versions,
        /// key, and the catch-all last.
        /// </summary>
        [XmlElementAttribute(Order = 0)]
        public CashMgmtUsrId_Type CashMgmtUsrId
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 1)]
        public IntnetFinInstIdUsrInfoRec_CType IntnetFinInstIdUsrInfoRec
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 3)]
        public ActIntentKey_Type ActIntentKey
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 4)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }

        /// <summary>
        /// The catch-all must keep the highest Order so that it follows all named elements.
        /// </summary>
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        /// <summary>
        /// The class declares change notification for binding, so each property is expected to
        /// raise this event under its own name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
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
        private CashMgmtUsrState_Type cashMgmtUsrStateField;

        private AliasAcctName_Type aliasAcctNameField;

        private CashMgmtUsrPswdId_Type cashMgmtUsrPswdIdField;

        /// <summary>
        /// The limit amounts and the access flags are separate wrapper types. A limit is carried
        /// apart from the matching allow flag, so the two are read separately.
        /// </summary>
        private WireLmtAmt_Type wireLmtAmtField;

        private WirePIN_Type wirePINField;

        private WireActAlw_Type wireActAlwField;

        private WireModAlw_Type wireModAlwField;

        private WireRepAddAlw_Type wireRepAddAlwField;

        private WireRepModAlw_Type wireRepModAlwField;

        private WireCrtAlw_Type wireCrtAlwField;

        private WireAppAlw_Type wireAppAlwField;

        private ACHLmtAmt_Type aCHLmtAmtField;

        private ACHAlw_Type aCHAlwField;

        private ACHDspAlw_Type aCHDspAlwField;

        private ACHTrnAlw_Type aCHTrnAlwField;

        private ACHBatchAlw_Type aCHBatchAlwField;

        private ACHAppAlw_Type aCHAppAlwField;

        private ACHExcAlw_Type aCHExcAlwField;

        private CurDayTrnAlw_Type curDayTrnAlwField;

        private PriorDayTrnAlw_Type priorDayTrnAlwField;

        private TrnHistAlw_Type trnHistAlwField;

        private TrnHistFilterAlw_Type trnHistFilterAlwField;

        private StopPmtInqAlw_Type stopPmtInqAlwField;

        private StopPmtAddAlw_Type stopPmtAddAlwField;

        private PosPayBatchAlw_Type posPayBatchAlwField;

        private PosPayExcAlw_Type posPayExcAlwField;

        private AcctReconPosPayBatchAlw_Type acctReconPosPayBatchAlwField;

        private AcctReconPosPayExcAlw_Type acctReconPosPayExcAlwField;

        private AcctReconPosPayTrfAlw_Type acctReconPosPayTrfAlwField;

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

        private CashMgmtAcctIdInfo_CType[] cashMgmtAcctIdAccessArrayField;

        private EmailInfo_CType[] emailArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// AcctReconExcpAlw comes after Ver_1 instead of beside the other AcctRecon flags. Its
        /// position follows the element sequence, so moving it changes where it is read and
        /// written.
        /// </summary>
        private AcctReconExcpAlw_Type acctReconExcpAlwField;

        private FirstAccessDt_Type firstAccessDtField;

        private LastAccessDt_Type lastAccessDtField;

        private LastAccessTime_Type lastAccessTimeField;

        private LastMainDt_Type lastMainDtField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        [XmlElementAttribute(Order = 0)]
        public CashMgmtUsrState_Type CashMgmtUsrState
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 1)]
        public AliasAcctName_Type AliasAcctName
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 2)]
        public CashMgmtUsrPswdId_Type CashMgmtUsrPswdId
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 3)]
        public WireLmtAmt_Type WireLmtAmt
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 4)]
        public WirePIN_Type WirePIN
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 5)]
        public WireActAlw_Type WireActAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 6)]
        public WireModAlw_Type WireModAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 7)]
        public WireRepAddAlw_Type WireRepAddAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 8)]
        public WireRepModAlw_Type WireRepModAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 9)]
        public WireCrtAlw_Type WireCrtAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 10)]
        public WireAppAlw_Type WireAppAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 11)]
        public ACHLmtAmt_Type ACHLmtAmt
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 12)]
        public ACHAlw_Type ACHAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 13)]
        public ACHDspAlw_Type ACHDspAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 14)]
        public ACHTrnAlw_Type ACHTrnAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 15)]
        public ACHBatchAlw_Type ACHBatchAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 16)]
        public ACHAppAlw_Type ACHAppAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 17)]
        public ACHExcAlw_Type ACHExcAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 18)]
        public CurDayTrnAlw_Type CurDayTrnAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 19)]
        public PriorDayTrnAlw_Type PriorDayTrnAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 20)]
        public TrnHistAlw_Type TrnHistAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 21)]
        public TrnHistFilterAlw_Type TrnHistFilterAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 22)]
        public StopPmtInqAlw_Type StopPmtInqAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 23)]
        public StopPmtAddAlw_Type StopPmtAddAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 24)]
        public PosPayBatchAlw_Type PosPayBatchAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 25)]
        public PosPayExcAlw_Type PosPayExcAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 26)]
        public AcctReconPosPayBatchAlw_Type AcctReconPosPayBatchAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 27)]
        public AcctReconPosPayExcAlw_Type AcctReconPosPayExcAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 28)]
        public AcctReconPosPayTrfAlw_Type AcctReconPosPayTrfAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 29)]
        public ImportAcctReconData_Type ImportAcctReconData
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 30)]
        public XferAlw_Type XferAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 31)]
        public ExtcAlw_Type ExtcAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 32)]
        public StmtRetrvAlw_Type StmtRetrvAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 33)]
        public AdminActAlw_Type AdminActAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 34)]
        public EFTCardStatAlw_Type EFTCardStatAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 35)]
        public BillPayAlw_Type BillPayAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 36)]
        public ElecDocAddAlw_Type ElecDocAddAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 37)]
        public DspRateAlw_Type DspRateAlw
        {
            set
            {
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
            set
            {
            }
        }

        [XmlArrayAttribute(Order = 39)]
        [XmlArrayItemAttribute("CashMgmtAcctIdInfo")]
        public CashMgmtAcctIdInfo_CType[] CashMgmtAcctIdAccessArray
        {
            set
            {
            }
        }

        [XmlArrayAttribute(Order = 40)]
        [XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 41)]
        public Custom_CType Custom
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 and Ver_2 split the record into sections. Elements after each one come later in
        /// the sequence, and their positions must stay as they are.
        /// </summary>
        [XmlElementAttribute(Order = 42)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 43)]
        public AcctReconExcpAlw_Type AcctReconExcpAlw
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 44)]
        public FirstAccessDt_Type FirstAccessDt
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 45)]
        public LastAccessDt_Type LastAccessDt
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 46)]
        public LastAccessTime_Type LastAccessTime
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 47)]
        public LastMainDt_Type LastMainDt
        {
            set
            {
            }
        }

        [XmlElementAttribute(Order = 48)]
        public Ver_2_CType Ver_2
        {
            set
            {
            }
        }

        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 49)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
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
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// JHANull travels as an attribute beside the text value. A null attribute string is
        /// omitted from the output.
        /// </summary>
        [XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText makes Value the element's text content, not a child element. A type may have
        /// only one such member.
        /// </summary>
        [XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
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
        private string jHANullField;

        private string rstrField;

        private string maskValField;

        private string valueField;

        [XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// MaskVal is written as an attribute separate from the text value, so the masked form and
        /// the value travel independently.
        /// </summary>
        [XmlAttributeAttribute()]
        public string MaskVal
        {
            set
            {
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
