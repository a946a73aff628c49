/*
 * Carries a set of application fields as a fixed XML sequence: sixteen typed child elements at
 * Order 0 through 15, from CrAppCode to Ver_1, then an Any catch-all at Order 16. Each setter
 * stores its value and then raises PropertyChanged with that property's own name, so a bound
 * listener can re-read just that member. Nothing ties the fields to one another; consistency
 * between values such as FirstPmtDt and the two terms is left to whoever fills the object.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmAppLnInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Each backing field stays null until assigned. XmlSerializer writes no element for a null
        /// property here, because none of these XmlElement attributes sets IsNullable.
        /// </summary>
        private CrAppCode_Type crAppCodeField;

        private CustId_Type custIdField;

        private ProdCode_Type prodCodeField;

        private BrCode_Type brCodeField;

        private ProceedAmt_Type proceedAmtField;

        private IntRate_Type intRateField;

        private RateIdxDesc_Type rateIdxDescField;

        private PmtCode_Type pmtCodeField;

        private BallPmtAmt_Type ballPmtAmtField;

        /// <summary>
        /// pmtTermField and lnTermField share Term_CType, so swapping their assignments would
        /// compile and serialize without error while writing each term under the other's element
        /// name.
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
        /// Every element member carries an explicit Order because XmlSerializer rejects a type in
        /// which only some members set it. A new member needs its own number, and Any must stay the
        /// highest.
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
                // The string passed here must match the property name. Renaming CrAppCode without
                // updating it would send listeners a name that no longer resolves to a property.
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
        /// Payment term, at Order 9. It must serialize before LnTerm, which has the same type.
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

        /// <summary>
        /// Loan term. It reuses Term_CType, so the element name alone separates it from PmtTerm.
        /// </summary>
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
        /// Takes every child element in the TPG 2008 namespace that matches none of the named
        /// members, so unknown elements survive a read and are written back after Ver_1. Replacing
        /// items inside the array raises no event.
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

        /// <summary>
        /// Handlers receive this instance as sender and the changed member's name. With no
        /// subscribers, PropertyChanged is null and the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy means a handler removed on another thread after the null check cannot
            // cause a NullReferenceException on the call below.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
