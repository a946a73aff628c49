/*
 * Declares data classes that XmlSerializer maps to and from elements in one fixed XML namespace.
 * They cover a time-deposit application block, a loan-application add block with its
 * PltfmCommLnAppAdd branch, loan details, collateral details and several single-value wrappers.
 * Complex types hold references to other types, declared here or elsewhere in the namespace, so a
 * message is built as an object tree and written top-down in the sequence set by each member's
 * Order. Every public setter stores the value and then raises PropertyChanged through that class's
 * own RaisePropertyChanged helper, so bindings and change trackers see each assignment.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    #region "Generated"

    /// <summary>
    /// Complex type for time-deposit application data: ProdCode, OpenBal, SrcFundsCode, the IntDisp
    /// group with its account id and type, and the four ACH credit fields, followed by Ver_1 and
    /// the Any wildcard. A property left null produces no element on write, and nothing in this
    /// class requires any of them to be set.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmAppTimeDepInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        private ProdCode_Type prodCodeField;

        private OpenBal_Type openBalField;

        private SrcFundsCode_Type srcFundsCodeField;

        private IntDisp_Type intDispField;

        private IntDispAcctId_Type intDispAcctIdField;

        private IntDispAcctType_Type intDispAcctTypeField;

        private ACHCrAcctId_Type aCHCrAcctIdField;

        private ACHCrName_Type aCHCrNameField;

        private ACHCrRtNum_Type aCHCrRtNumField;

        private ACHTrnCode_Type aCHTrnCodeField;

        /// <summary>
        /// Ver_1 and anyField close the member list in every complex type in this file, so new data
        /// elements belong before them.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds raw extension elements that no named property claimed; see the Any property for
        /// how it is filled and written.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once one member of a type carries an Order, XmlSerializer requires every element member
        /// of that type to carry one, so a new property needs its own Order number, and renumbering
        /// changes the element sequence on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ProdCode_Type ProdCode
        {
            get
            {
                return this.prodCodeField;
            }
            set
            {
                // The field is assigned before the event fires, so a handler that reads ProdCode
                // inside the callback sees the new value; the event fires even when the new value
                // is the same reference as the old one.
                this.prodCodeField = value;
                // The string must match the property name exactly, because bindings and handlers
                // that filter on PropertyName compare this literal; renaming the property without
                // changing the literal silently breaks them.
                this.RaisePropertyChanged("ProdCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public OpenBal_Type OpenBal
        {
            get
            {
                return this.openBalField;
            }
            set
            {
                this.openBalField = value;
                this.RaisePropertyChanged("OpenBal");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public SrcFundsCode_Type SrcFundsCode
        {
            get
            {
                return this.srcFundsCodeField;
            }
            set
            {
                this.srcFundsCodeField = value;
                this.RaisePropertyChanged("SrcFundsCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public IntDisp_Type IntDisp
        {
            get
            {
                return this.intDispField;
            }
            set
            {
                this.intDispField = value;
                this.RaisePropertyChanged("IntDisp");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public IntDispAcctId_Type IntDispAcctId
        {
            get
            {
                return this.intDispAcctIdField;
            }
            set
            {
                this.intDispAcctIdField = value;
                this.RaisePropertyChanged("IntDispAcctId");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public IntDispAcctType_Type IntDispAcctType
        {
            get
            {
                return this.intDispAcctTypeField;
            }
            set
            {
                this.intDispAcctTypeField = value;
                this.RaisePropertyChanged("IntDispAcctType");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public ACHCrAcctId_Type ACHCrAcctId
        {
            get
            {
                return this.aCHCrAcctIdField;
            }
            set
            {
                this.aCHCrAcctIdField = value;
                this.RaisePropertyChanged("ACHCrAcctId");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public ACHCrName_Type ACHCrName
        {
            get
            {
                return this.aCHCrNameField;
            }
            set
            {
                this.aCHCrNameField = value;
                this.RaisePropertyChanged("ACHCrName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public ACHCrRtNum_Type ACHCrRtNum
        {
            get
            {
                return this.aCHCrRtNumField;
            }
            set
            {
                this.aCHCrRtNumField = value;
                this.RaisePropertyChanged("ACHCrRtNum");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public ACHTrnCode_Type ACHTrnCode
        {
            get
            {
                return this.aCHTrnCodeField;
            }
            set
            {
                this.aCHTrnCodeField = value;
                this.RaisePropertyChanged("ACHTrnCode");
            }
        }

        /// <summary>
        /// Order 10 puts the version element after all ten data elements and directly before the
        /// wildcard.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 10)]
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
        /// On read, XmlAnyElement with this Namespace collects every element from that namespace
        /// that no earlier property claimed, in document order; on write, the stored elements are
        /// emitted unchanged at the end of the type. A null or empty array writes nothing, and
        /// elements from other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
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
        /// Field-like event; handlers added with += are called synchronously, on whichever thread
        /// runs the setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected in a sealed class, so in practice only this class's own setters call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot turn the invoked reference into null.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null, and the setter returns without allocating
            // event args; this is also the case during deserialization, since the serializer sets
            // properties on a fresh instance with no handlers yet.
            if ((propertyChanged != null))
            {
                // A new PropertyChangedEventArgs is created for each raise; an exception from a
                // handler escapes the property setter after the field already holds the new value.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Complex type for adding a loan application: three branch properties, PltfmCommLnAppAdd,
    /// PltfmConsmLnAppAdd and PltfmResLnAppAdd, then Custom, Ver_1 and the wildcard. Nothing here
    /// stops more than one branch being set, and each non-null branch is written in Order sequence;
    /// of the three branch types, only PltfmCommLnAppAdd_CType is declared in this file.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmLnAppAdd_CType : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the type declared next in this file; its whole subtree is written inside the
        /// PltfmCommLnAppAdd element.
        /// </summary>
        private PltfmCommLnAppAdd_CType pltfmCommLnAppAddField;

        private PltfmConsmLnAppAdd_CType pltfmConsmLnAppAddField;

        private PltfmResLnAppAdd_CType pltfmResLnAppAddField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// No ElementName is given, so the element name is the property name; the same holds for
        /// every XmlElement member in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PltfmCommLnAppAdd_CType PltfmCommLnAppAdd
        {
            get
            {
                return this.pltfmCommLnAppAddField;
            }
            set
            {
                this.pltfmCommLnAppAddField = value;
                this.RaisePropertyChanged("PltfmCommLnAppAdd");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public PltfmConsmLnAppAdd_CType PltfmConsmLnAppAdd
        {
            get
            {
                return this.pltfmConsmLnAppAddField;
            }
            set
            {
                this.pltfmConsmLnAppAddField = value;
                this.RaisePropertyChanged("PltfmConsmLnAppAdd");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public PltfmResLnAppAdd_CType PltfmResLnAppAdd
        {
            get
            {
                return this.pltfmResLnAppAddField;
            }
            set
            {
                this.pltfmResLnAppAddField = value;
                this.RaisePropertyChanged("PltfmResLnAppAdd");
            }
        }

        /// <summary>
        /// Custom follows the three branches at Order 3 and precedes Ver_1; its content type is
        /// declared elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 3)]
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

        [System.Xml.Serialization.XmlElement(Order = 4)]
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
        /// The wildcard sits at Order 5 here because only five named elements come before it; the
        /// Any Order number differs from type to type and need not match elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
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

        /// <summary>
        /// Each class carries its own copy of this helper because there is no shared base class, so
        /// a change to how events are raised must be repeated in every class.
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
    /// Complex type for the PltfmCommLnAppAdd branch: loan details, collateral details and the
    /// PltfmAppCommInfo section in that order, then Custom, Ver_1 and the wildcard. The first two
    /// section types are declared further down in this file.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmCommLnAppAdd_CType : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Written first, as the PltfmAppLnInfo child element; null omits the whole loan-detail
        /// section.
        /// </summary>
        private PltfmAppLnInfo_CType pltfmAppLnInfoField;

        private PltfmCommCollatInfo_CType pltfmCommCollatInfoField;

        private PltfmAppCommInfo_CType pltfmAppCommInfoField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PltfmAppLnInfo_CType PltfmAppLnInfo
        {
            get
            {
                return this.pltfmAppLnInfoField;
            }
            set
            {
                this.pltfmAppLnInfoField = value;
                this.RaisePropertyChanged("PltfmAppLnInfo");
            }
        }

        /// <summary>
        /// The collateral section sits between loan details and PltfmAppCommInfo; moving it means
        /// changing Order values on its neighbours as well.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public PltfmCommCollatInfo_CType PltfmCommCollatInfo
        {
            get
            {
                return this.pltfmCommCollatInfoField;
            }
            set
            {
                this.pltfmCommCollatInfoField = value;
                this.RaisePropertyChanged("PltfmCommCollatInfo");
            }
        }

        /// <summary>
        /// PltfmAppCommInfo_CType is not declared in this file; only its element position, Order 2,
        /// is fixed here.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public PltfmAppCommInfo_CType PltfmAppCommInfo
        {
            get
            {
                return this.pltfmAppCommInfoField;
            }
            set
            {
                this.pltfmAppCommInfoField = value;
                this.RaisePropertyChanged("PltfmAppCommInfo");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 3)]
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

        [System.Xml.Serialization.XmlElement(Order = 4)]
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
        /// Same wildcard pattern as the other complex types, at Order 5 in this type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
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
    /// Complex type for loan details with sixteen named elements at Orders 0 to 15, from CrAppCode
    /// through Ver_1, and the wildcard at Order 16. Text codes, amounts, rate, payment and term
    /// data, a first-payment date, a purpose code and LnRePmtSrc are each wrapped in their own
    /// element type, so every value can carry its own attributes where its type defines them.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmAppLnInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        private CrAppCode_Type crAppCodeField;

        private CustId_Type custIdField;

        /// <summary>
        /// ProdCode_Type is the same type used by the time-deposit class; each parent holds its own
        /// instance.
        /// </summary>
        private ProdCode_Type prodCodeField;

        private BrCode_Type brCodeField;

        private ProceedAmt_Type proceedAmtField;

        private IntRate_Type intRateField;

        private RateIdxDesc_Type rateIdxDescField;

        private PmtCode_Type pmtCodeField;

        private BallPmtAmt_Type ballPmtAmtField;

        /// <summary>
        /// PmtTerm and LnTerm share Term_CType; XmlSerializer tells them apart only by element
        /// name, which comes from the property name.
        /// </summary>
        private Term_CType pmtTermField;

        private Term_CType lnTermField;

        private IntCalcCode_Type intCalcCodeField;

        private FirstPmtDt_Type firstPmtDtField;

        private PurpCode_Type purpCodeField;

        private LnRePmtSrc_Type lnRePmtSrcField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// CrAppCode is the first element written; its type is declared below with two attributes
        /// and a text value.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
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

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public CustId_Type CustId
        {
            get
            {
                return this.custIdField;
            }
            set
            {
                this.custIdField = value;
                this.RaisePropertyChanged("CustId");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public ProdCode_Type ProdCode
        {
            get
            {
                return this.prodCodeField;
            }
            set
            {
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public BrCode_Type BrCode
        {
            get
            {
                return this.brCodeField;
            }
            set
            {
                this.brCodeField = value;
                this.RaisePropertyChanged("BrCode");
            }
        }

        /// <summary>
        /// ProceedAmt is the loan-detail amount element at Order 4; its wrapper type is declared
        /// elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 4)]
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

        [System.Xml.Serialization.XmlElement(Order = 5)]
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

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public RateIdxDesc_Type RateIdxDesc
        {
            get
            {
                return this.rateIdxDescField;
            }
            set
            {
                this.rateIdxDescField = value;
                this.RaisePropertyChanged("RateIdxDesc");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public PmtCode_Type PmtCode
        {
            get
            {
                return this.pmtCodeField;
            }
            set
            {
                this.pmtCodeField = value;
                this.RaisePropertyChanged("PmtCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public BallPmtAmt_Type BallPmtAmt
        {
            get
            {
                return this.ballPmtAmtField;
            }
            set
            {
                this.ballPmtAmtField = value;
                this.RaisePropertyChanged("BallPmtAmt");
            }
        }

        /// <summary>
        /// PmtTerm at Order 9 and LnTerm at Order 10 are written in that sequence; swapping their
        /// Order values reverses them in output even though the types are identical.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 9)]
        public Term_CType PmtTerm
        {
            get
            {
                return this.pmtTermField;
            }
            set
            {
                this.pmtTermField = value;
                this.RaisePropertyChanged("PmtTerm");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 10)]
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

        [System.Xml.Serialization.XmlElement(Order = 11)]
        public IntCalcCode_Type IntCalcCode
        {
            get
            {
                return this.intCalcCodeField;
            }
            set
            {
                this.intCalcCodeField = value;
                this.RaisePropertyChanged("IntCalcCode");
            }
        }

        /// <summary>
        /// FirstPmtDt at Order 12 follows IntCalcCode; its wrapper type and date format are defined
        /// elsewhere.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 12)]
        public FirstPmtDt_Type FirstPmtDt
        {
            get
            {
                return this.firstPmtDtField;
            }
            set
            {
                this.firstPmtDtField = value;
                this.RaisePropertyChanged("FirstPmtDt");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 13)]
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

        /// <summary>
        /// LnRePmtSrc wraps plain text with no attributes, unlike CrAppCode and RateIdxDesc.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 14)]
        public LnRePmtSrc_Type LnRePmtSrc
        {
            get
            {
                return this.lnRePmtSrcField;
            }
            set
            {
                this.lnRePmtSrcField = value;
                this.RaisePropertyChanged("LnRePmtSrc");
            }
        }

        /// <summary>
        /// Ver_1 at Order 15 is the last named element, after LnRePmtSrc.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 15)]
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
        /// The wildcard takes Order 16, one past Ver_1, so unmatched elements come last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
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
    /// Single-value wrapper: Value becomes the element's text, and JHANull and Rstr become optional
    /// string attributes on the same element. For example, when used as CrAppCode with Value "A1"
    /// and Rstr "x", it serializes as &lt;CrAppCode Rstr="x"&gt;A1&lt;/CrAppCode&gt;; JHANull is
    /// left out because it is null.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrAppCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Plain string, so any text is accepted here; no permitted-value check exists in this
        /// class.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// XmlAttribute with no name uses the property name as an unqualified attribute name; a
        /// null value omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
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

        [System.Xml.Serialization.XmlAttribute()]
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
        /// XmlText makes Value the character content of the element rather than a child element; a
        /// null Value writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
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
    /// Same shape as CrAppCode_Type, with JHANull and Rstr attributes and a text Value, but a
    /// distinct CLR and schema type, so one cannot be assigned to a property typed as the other.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateIdxDesc_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        /// <summary>
        /// Written as an unqualified JHANull attribute when non-null; on read, the attribute's text
        /// is stored as is.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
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

        [System.Xml.Serialization.XmlAttribute()]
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
        /// Text content of the RateIdxDesc element, for example
        /// &lt;RateIdxDesc&gt;Prime&lt;/RateIdxDesc&gt; when only Value is set.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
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
    /// Single-value wrapper with text only. JHANull or Rstr attributes arriving on this element map
    /// to no property, so XmlSerializer skips them on read.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRePmtSrc_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string valueField;

        /// <summary>
        /// The whole text content of the LnRePmtSrc element is stored here unparsed.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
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
    /// Complex type for collateral details with fourteen named data elements, Ver_1 at Order 14 and
    /// the wildcard at Order 15. Several members reuse one type under different element names, and
    /// the insurance term is split into a count element and a units element.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmCommCollatInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Its type is declared below as a decimal text wrapper.
        /// </summary>
        private PurchCollatAmt_Type purchCollatAmtField;

        private CollatValAmt_Type collatValAmtField;

        private CollatCode_Type collatCodeField;

        private NonPurchCollatAmt_Type nonPurchCollatAmtField;

        /// <summary>
        /// Second CollatCode_Type field; the serializer writes it as NonPurchCollatCode at Order 4,
        /// separate from CollatCode at Order 2.
        /// </summary>
        private CollatCode_Type nonPurchCollatCodeField;

        private InsurPlcyCode_Type insurPlcyCodeField;

        private InsurPlcyDedctAmt_Type insurPlcyDedctAmtField;

        private InsurPlcyAmt_Type insurPlcyAmtField;

        /// <summary>
        /// The insurance term count and its units are separate sibling elements at Orders 8 and 9;
        /// setting only one leaves the other absent from output.
        /// </summary>
        private TermCnt_Type insurPlcyTermField;

        private TermUnits_Type insurPlcyTermUnitsField;

        private CollatLienAmt_Type collatLienAmtField;

        /// <summary>
        /// Holder name and address use the complex PersonName_CType and Addr_CType, so each becomes
        /// a nested element with its own children.
        /// </summary>
        private PersonName_CType collatHolderNameField;

        private Addr_CType collatHolderAddrField;

        private CollatNonApplicant_Type collatNonApplicantField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PurchCollatAmt_Type PurchCollatAmt
        {
            get
            {
                return this.purchCollatAmtField;
            }
            set
            {
                this.purchCollatAmtField = value;
                this.RaisePropertyChanged("PurchCollatAmt");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public CollatValAmt_Type CollatValAmt
        {
            get
            {
                return this.collatValAmtField;
            }
            set
            {
                this.collatValAmtField = value;
                this.RaisePropertyChanged("CollatValAmt");
            }
        }

        /// <summary>
        /// CollatCode at Order 2 follows the two amount elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public CollatCode_Type CollatCode
        {
            get
            {
                return this.collatCodeField;
            }
            set
            {
                this.collatCodeField = value;
                this.RaisePropertyChanged("CollatCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public NonPurchCollatAmt_Type NonPurchCollatAmt
        {
            get
            {
                return this.nonPurchCollatAmtField;
            }
            set
            {
                this.nonPurchCollatAmtField = value;
                this.RaisePropertyChanged("NonPurchCollatAmt");
            }
        }

        /// <summary>
        /// Same type as CollatCode, distinguished in XML only by the NonPurchCollatCode element
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public CollatCode_Type NonPurchCollatCode
        {
            get
            {
                return this.nonPurchCollatCodeField;
            }
            set
            {
                this.nonPurchCollatCodeField = value;
                this.RaisePropertyChanged("NonPurchCollatCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public InsurPlcyCode_Type InsurPlcyCode
        {
            get
            {
                return this.insurPlcyCodeField;
            }
            set
            {
                this.insurPlcyCodeField = value;
                this.RaisePropertyChanged("InsurPlcyCode");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public InsurPlcyDedctAmt_Type InsurPlcyDedctAmt
        {
            get
            {
                return this.insurPlcyDedctAmtField;
            }
            set
            {
                this.insurPlcyDedctAmtField = value;
                this.RaisePropertyChanged("InsurPlcyDedctAmt");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public InsurPlcyAmt_Type InsurPlcyAmt
        {
            get
            {
                return this.insurPlcyAmtField;
            }
            set
            {
                this.insurPlcyAmtField = value;
                this.RaisePropertyChanged("InsurPlcyAmt");
            }
        }

        /// <summary>
        /// TermCnt_Type carries the count; the unit it refers to is carried by InsurPlcyTermUnits,
        /// the next element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 8)]
        public TermCnt_Type InsurPlcyTerm
        {
            get
            {
                return this.insurPlcyTermField;
            }
            set
            {
                this.insurPlcyTermField = value;
                this.RaisePropertyChanged("InsurPlcyTerm");
            }
        }

        /// <summary>
        /// Written directly after InsurPlcyTerm; keep the two Orders adjacent if either moves.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 9)]
        public TermUnits_Type InsurPlcyTermUnits
        {
            get
            {
                return this.insurPlcyTermUnitsField;
            }
            set
            {
                this.insurPlcyTermUnitsField = value;
                this.RaisePropertyChanged("InsurPlcyTermUnits");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 10)]
        public CollatLienAmt_Type CollatLienAmt
        {
            get
            {
                return this.collatLienAmtField;
            }
            set
            {
                this.collatLienAmtField = value;
                this.RaisePropertyChanged("CollatLienAmt");
            }
        }

        /// <summary>
        /// Order 11 starts the holder group, with name, then address at 12, then CollatNonApplicant
        /// at 13.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 11)]
        public PersonName_CType CollatHolderName
        {
            get
            {
                return this.collatHolderNameField;
            }
            set
            {
                this.collatHolderNameField = value;
                this.RaisePropertyChanged("CollatHolderName");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 12)]
        public Addr_CType CollatHolderAddr
        {
            get
            {
                return this.collatHolderAddrField;
            }
            set
            {
                this.collatHolderAddrField = value;
                this.RaisePropertyChanged("CollatHolderAddr");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 13)]
        public CollatNonApplicant_Type CollatNonApplicant
        {
            get
            {
                return this.collatNonApplicantField;
            }
            set
            {
                this.collatNonApplicantField = value;
                this.RaisePropertyChanged("CollatNonApplicant");
            }
        }

        /// <summary>
        /// Ver_1 follows CollatNonApplicant at Order 14.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 14)]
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
        /// Wildcard at Order 15 collects unmatched elements from the namespace after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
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
    /// Single-value wrapper whose element text is a decimal amount, with no attributes.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PurchCollatAmt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// A decimal defaults to 0, so a new instance with Value never set still writes 0; to leave
        /// the amount out, the parent's PurchCollatAmt reference must be null instead.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// XmlSerializer writes and reads decimal text in invariant format, with "." as the
        /// separator whatever the thread culture, so 1500.25m is written as 1500.25; text that is
        /// not a valid decimal makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // Raised even when the same amount is assigned again, since there is no equality
                // check before the event.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Same copy-then-check pattern as the other classes, so an unsubscribe on another
            // thread cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
