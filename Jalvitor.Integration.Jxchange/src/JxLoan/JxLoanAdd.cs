/*
 * Defines the XML shapes of loan-related messages in the TPG 2008 namespace that every type here
 * declares. NumPmtsPaid_Type and LnPmtSchedKey_Type each wrap one int or string as element text.
 * The sealed ...Request and ...Response classes are message contracts: their public fields form a
 * wrapped SOAP body whose element sequence is fixed by Order. The ...Rq_MType classes hold a whole
 * request as properties, and each setter stores its value and then calls RaisePropertyChanged with
 * the property's name. No member does more than store values, so the XML is governed entirely by
 * the attributes: element names, namespaces, sequence, and whether a null is written as xsi:nil or
 * left out.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{

    /// <summary>
    /// Remarks:
    /// Field description for NumPmtsPaid
    /// Remarks:
    /// Field description for NumPmtsPaid_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NumPmtsPaid_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for Value. An int defaults to 0, so an instance whose Value was never set
        /// still serializes with the text 0 rather than empty content.
        /// </summary>
        private int valueField;

        /// <summary>
        /// XmlText makes the number the text content of whatever element the containing member maps
        /// this type to. For example, Value 12 is written as the text "12" with no child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // The field is assigned before RaisePropertyChanged runs, so code reacting to the
                // call reads the new value through the getter. No old-versus-new comparison is
                // made, so assigning the same number again still makes the call.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each setter calls this with its property name as a string literal after storing the
        /// field, so renaming a property means updating the matching string by hand.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnPmtSchedAdd_MReq
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnPmtSchedAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPmtSchedAddRequest
    {
        /// <summary>
        /// WCF orders body members by Order, and the gaps between 1, 3, 4 and 6 have no effect:
        /// only the relative order fixes the element sequence. IsNullable=true on the array writes
        /// a null array as an element marked xsi:nil instead of leaving it out. Each entry goes out
        /// as an ErrOvrRd element, and IsNullable=false keeps entries from being written as nil
        /// elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// This array has no XmlArray IsNullable setting, so a null array is left out of the body
        /// rather than sent as nil. Each entry is written as an LnPmtSchedInfo element after the
        /// override array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnPmtSchedInfo", IsNullable=false)]
        public LnPmtSchedInfo_CType[] LnPmtSchedArray;

        /// <summary>
        /// IsNullable=true means a null Custom is still written, as an element flagged xsi:nil,
        /// between the schedule array and Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// On reading, Any collects elements in the TPG namespace that match no named member. On
        /// sending, the elements it holds are written back out. Order 6 puts them after every named
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnPmtSchedAdd_MResp
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnPmtSchedAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPmtSchedAddResponse
    {
        /// <summary>
        ///return response status
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;

        /// <summary>
        /// Order 2 places Custom right after RsStat. Like RsStat, a null value is written as a nil
        /// element rather than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Holds response elements in the TPG namespace that no named field claims. They are
        /// written last because of Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnPmtSchedKey
    /// Remarks:
    /// Field description for LnPmtSchedKey_Type
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtSchedKey_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// A string defaults to null. With XmlText, a null Value writes no text, and an empty
        /// string likewise produces empty content.
        /// </summary>
        private string valueField;

        /// <summary>
        /// The key string is written unchanged as element text. This type neither checks its format
        /// nor trims it.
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
                // Same store-then-notify order as the other setters. Null is accepted and stored
                // as is.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnPmtSchedMod_MReq
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnPmtSchedMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPmtSchedModRequest
    {
        /// <summary>
        /// Same nil-versus-omitted rules as the add request's override array: a null array goes out
        /// as xsi:nil, and entries are never written as nil elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// Unlike the add request, which sends an array, the modify request carries a single
        /// LnPmtSchedInfo element. A null value is sent as a nil element, not dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LnPmtSchedInfo_CType LnPmtSchedInfo;

        /// <summary>
        /// Dlt follows LnPmtSchedInfo in the body. Being nil-able, a null Dlt is still present in
        /// the XML as an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;

        /// <summary>
        /// Order 6 keeps Custom after Dlt. A null value is written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Any comes last at Order 8 and round-trips unmatched elements from the TPG namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnPmtSchedMod_MResp
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnPmtSchedModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPmtSchedModResponse
    {
        /// <summary>
        ///return response status
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;

        /// <summary>
        /// Placed after RsStat. A null Custom is written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Unmatched TPG-namespace elements in the modify response are kept here and written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnAcctAddRq_M
    /// Remarks:
    /// Field description for LnAcctAddRq_MType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAcctAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// MsgRqHdr has no IsNullable setting, so a null header is omitted from the XML rather than
        /// written as nil. The same holds for AccountId, LnAdd and Ver_1 in this class.
        /// </summary>
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        private AccountId_CType accountIdField;

        private LnAdd_CType lnAddField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Backing store for Any. It holds elements captured on reading that no named property
        /// matched.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer rejects a class in which some element members set Order and others do not.
        /// A property added here therefore needs its own Order, and the numbers 0 through 6 fix the
        /// sequence in which elements are written and expected.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr
        {
            get
            {
                return this.msgRqHdrField;
            }
            set
            {
                // Stores the header first, then passes "MsgRqHdr", which must stay equal to the
                // property name.
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }

        /// <summary>
        /// A null override array is written as an xsi:nil element. Each entry appears as an
        /// ErrOvrRd element and is never written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        {
            get
            {
                return this.errOvrRdInfoArrayField;
            }
            set
            {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }

        /// <summary>
        /// Written at Order 2, after the override array. It is left out entirely when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountId_CType AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }

        /// <summary>
        /// LnAdd follows AccountId at Order 3. Without IsNullable, a null LnAdd produces no
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LnAdd_CType LnAdd
        {
            get
            {
                return this.lnAddField;
            }
            set
            {
                this.lnAddField = value;
                this.RaisePropertyChanged("LnAdd");
            }
        }

        /// <summary>
        /// Custom is the only element property in this class marked IsNullable, so a null Custom is
        /// written as nil while the other null elements are dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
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
        /// Ver_1 sits at Order 5, between Custom and Any, and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Any is last at Order 6. It captures and re-emits TPG-namespace elements that match none
        /// of the named properties.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnAcctAddValidate_MReq
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnAcctAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnAcctAddValidateRequest
    {
        /// <summary>
        /// The body of this validate request holds only Custom at Order 1 and Any at Order 3. A
        /// null Custom is written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Takes in any TPG-namespace elements of the validate body that the Custom field does not
        /// match.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for LnAcctAddValidate_MResp
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnAcctAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnAcctAddValidateResponse
    {
        /// <summary>
        ///return response status
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;

        /// <summary>
        /// Follows RsStat at Order 2 and is written as a nil element when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Written last at Order 4 and preserves unmatched TPG-namespace elements of the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for EscrwAddRq_M
    /// Remarks:
    /// Field description for EscrwAddRq_MType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwAddRq_MType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        private AccountId_CType accountIdField;

        /// <summary>
        /// Backing store for EscrwTypeCode, whose value is written as its own element after
        /// AccountId.
        /// </summary>
        private EscrwTypeCode_Type escrwTypeCodeField;

        private EscrwInfoRec_CType escrwInfoRecField;

        private FldInsurInfoRec_CType fldInsurInfoRecField;

        private EscrwPmtBalInfoRec_CType escrwPmtBalInfoRecField;

        private EscrwAnlysInfoRec_CType escrwAnlysInfoRecField;

        private FedWith_CType escrwFedWithField;

        private StateWith_CType escrwStateWithField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Backing store for Any. It holds captured elements that none of the twelve named
        /// properties matched.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every element property here sets Order, from 0 to 12, as XmlSerializer requires once any
        /// of them does. A new property must take a number that places it correctly in the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr
        {
            get
            {
                return this.msgRqHdrField;
            }
            set
            {
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }

        /// <summary>
        /// A null array is written as xsi:nil rather than omitted. Its entries appear as ErrOvrRd
        /// elements and are never nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        {
            get
            {
                return this.errOvrRdInfoArrayField;
            }
            set
            {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }

        /// <summary>
        /// Not nil-able, so a null AccountId is left out. Only MsgRqHdr, AccountId and Ver_1 behave
        /// this way in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountId_CType AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }

        /// <summary>
        /// Every property from Order 3 through Order 10 is marked IsNullable, so each null one
        /// among them is still sent as an element flagged xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public EscrwTypeCode_Type EscrwTypeCode
        {
            get
            {
                return this.escrwTypeCodeField;
            }
            set
            {
                this.escrwTypeCodeField = value;
                this.RaisePropertyChanged("EscrwTypeCode");
            }
        }

        /// <summary>
        /// Written at Order 4, directly after EscrwTypeCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public EscrwInfoRec_CType EscrwInfoRec
        {
            get
            {
                return this.escrwInfoRecField;
            }
            set
            {
                this.escrwInfoRecField = value;
                this.RaisePropertyChanged("EscrwInfoRec");
            }
        }

        /// <summary>
        /// FldInsurInfoRec keeps its place at Order 5 even when null, as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FldInsurInfoRec_CType FldInsurInfoRec
        {
            get
            {
                return this.fldInsurInfoRecField;
            }
            set
            {
                this.fldInsurInfoRecField = value;
                this.RaisePropertyChanged("FldInsurInfoRec");
            }
        }

        /// <summary>
        /// Written at Order 6, between the flood insurance record and the analysis record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public EscrwPmtBalInfoRec_CType EscrwPmtBalInfoRec
        {
            get
            {
                return this.escrwPmtBalInfoRecField;
            }
            set
            {
                this.escrwPmtBalInfoRecField = value;
                this.RaisePropertyChanged("EscrwPmtBalInfoRec");
            }
        }

        /// <summary>
        /// Order 7 places this record ahead of the two withholding elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public EscrwAnlysInfoRec_CType EscrwAnlysInfoRec
        {
            get
            {
                return this.escrwAnlysInfoRecField;
            }
            set
            {
                this.escrwAnlysInfoRecField = value;
                this.RaisePropertyChanged("EscrwAnlysInfoRec");
            }
        }

        /// <summary>
        /// The element name comes from the property, not the type, so this FedWith_CType value is
        /// written as an EscrwFedWith element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FedWith_CType EscrwFedWith
        {
            get
            {
                return this.escrwFedWithField;
            }
            set
            {
                this.escrwFedWithField = value;
                this.RaisePropertyChanged("EscrwFedWith");
            }
        }

        /// <summary>
        /// Likewise written under the property name EscrwStateWith, although its type is
        /// StateWith_CType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StateWith_CType EscrwStateWith
        {
            get
            {
                return this.escrwStateWithField;
            }
            set
            {
                this.escrwStateWithField = value;
                this.RaisePropertyChanged("EscrwStateWith");
            }
        }

        /// <summary>
        /// Order 10 puts Custom after both withholding elements and before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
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
        /// Ver_1 at Order 11 is omitted when null, unlike the nil-able records before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        /// Any is last at Order 12 and keeps unmatched TPG-namespace elements for re-emission.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Remarks:
    /// Field description for EscrwAddValidate_MReq
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EscrwAddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EscrwAddValidateRequest
    {
        /// <summary>
        /// Only Custom and Any make up this validate body, in that order. A null Custom is sent as
        /// nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Collects any further TPG-namespace elements of the escrow validate body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for EscrwAddValidate_MResp
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EscrwAddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EscrwAddValidateResponse
    {
        /// <summary>
        ///return response status
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;

        /// <summary>
        /// Placed after RsStat and written as nil when null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Unmatched TPG-namespace elements of the escrow validate response are preserved here,
        /// written last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for FASB91AddRq_M
    /// Remarks:
    /// Field description for FASB91AddRq_MType
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91AddRq_MType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        /// <summary>
        /// The field names begin with a lowercase f followed by ASB91, which keeps their link to
        /// the FASB91 property names.
        /// </summary>
        private AcctId_Type fASB91AcctIdField;

        private AcctType_Type fASB91AcctTypeField;

        private FASB91Cat_Type fASB91CatField;

        private FASB91InfoRec_CType fASB91InfoRecField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Backing store for Any. It holds elements left over after the named properties are
        /// matched.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Orders 0 through 8 cover every element property, as XmlSerializer requires once any of
        /// them sets Order. An addition must be given its own place in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr
        {
            get
            {
                return this.msgRqHdrField;
            }
            set
            {
                this.msgRqHdrField = value;
                this.RaisePropertyChanged("MsgRqHdr");
            }
        }

        /// <summary>
        /// A null array is sent as xsi:nil. Each entry is an ErrOvrRd element that is never written
        /// as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        {
            get
            {
                return this.errOvrRdInfoArrayField;
            }
            set
            {
                this.errOvrRdInfoArrayField = value;
                this.RaisePropertyChanged("ErrOvrRdInfoArray");
            }
        }

        /// <summary>
        /// Written under the property name FASB91AcctId even though the type is AcctId_Type. It is
        /// not nil-able, so a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctId_Type FASB91AcctId
        {
            get
            {
                return this.fASB91AcctIdField;
            }
            set
            {
                this.fASB91AcctIdField = value;
                this.RaisePropertyChanged("FASB91AcctId");
            }
        }

        /// <summary>
        /// From here through Custom, each property is marked IsNullable, so a null value is sent as
        /// a nil element rather than dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public AcctType_Type FASB91AcctType
        {
            get
            {
                return this.fASB91AcctTypeField;
            }
            set
            {
                this.fASB91AcctTypeField = value;
                this.RaisePropertyChanged("FASB91AcctType");
            }
        }

        /// <summary>
        /// FASB91Cat follows the account type at Order 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FASB91Cat_Type FASB91Cat
        {
            get
            {
                return this.fASB91CatField;
            }
            set
            {
                this.fASB91CatField = value;
                this.RaisePropertyChanged("FASB91Cat");
            }
        }

        /// <summary>
        /// The info record is written at Order 5, after the category and before Custom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FASB91InfoRec_CType FASB91InfoRec
        {
            get
            {
                return this.fASB91InfoRecField;
            }
            set
            {
                this.fASB91InfoRecField = value;
                this.RaisePropertyChanged("FASB91InfoRec");
            }
        }

        /// <summary>
        /// Order 6 puts Custom between the info record and Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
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
        /// Ver_1 at Order 7 is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        /// Last at Order 8. It re-emits captured TPG-namespace elements that match no named
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }

    /// <summary>
    /// Remarks:
    /// Field description for FASB91AddValidate_MReq
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FASB91AddValidate", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FASB91AddValidateRequest
    {
        /// <summary>
        /// Custom at Order 1, sent as nil when null, is one of only two members of this validate
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Receives any other TPG-namespace elements found in the FASB91 validate body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Remarks:
    /// Field description for FASB91AddValidate_MResp
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FASB91AddValidateResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class FASB91AddValidateResponse
    {
        /// <summary>
        ///return response status
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;

        /// <summary>
        /// Follows RsStat at Order 2. A null value is written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Last member at Order 4. It holds and re-emits unmatched TPG-namespace elements of the
        /// FASB91 validate response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
