/*
 * Serializes sixteen typed child elements at Order 0 through 15, then an Any catch-all at Order
 * 16: amounts, two collateral codes, insurance policy fields, a holder name and address, and
 * Ver_1. Each setter assigns its backing field and then raises PropertyChanged with the property's
 * name. CollatHolderName and CollatHolderAddr hold composite objects, so changing a value nested
 * inside them does not go through these setters and raises nothing here. The class checks no
 * values and no relations among them.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmCommCollatInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// All fields start null, and a null property produces no element on serialization because
        /// IsNullable is not set on any member.
        /// </summary>
        private PurchCollatAmt_Type purchCollatAmtField;

        private CollatValAmt_Type collatValAmtField;

        /// <summary>
        /// collatCodeField and nonPurchCollatCodeField both hold CollatCode_Type; only the property
        /// each one is read through decides whether the code is written as CollatCode or
        /// NonPurchCollatCode.
        /// </summary>
        private CollatCode_Type collatCodeField;

        private NonPurchCollatAmt_Type nonPurchCollatAmtField;

        private CollatCode_Type nonPurchCollatCodeField;

        private InsurPlcyCode_Type insurPlcyCodeField;

        private InsurPlcyDedctAmt_Type insurPlcyDedctAmtField;

        private InsurPlcyAmt_Type insurPlcyAmtField;

        private TermCnt_Type insurPlcyTermField;

        private TermUnits_Type insurPlcyTermUnitsField;

        private CollatLienAmt_Type collatLienAmtField;

        /// <summary>
        /// These two fields hold nested complex types. The setters below fire only when the whole
        /// object is replaced, not when its inner properties change.
        /// </summary>
        private PersonName_CType collatHolderNameField;

        private Addr_CType collatHolderAddrField;

        private CollatNonApplicant_Type collatNonApplicantField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order is set on every element member because XmlSerializer refuses a type in which only
        /// some members carry it. Inserting a member means renumbering those after it, including
        /// Any.
        /// </summary>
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
                // The literal must equal the property name. For example, a listener watching
                // "PurchCollatAmt" would miss the update if the property were renamed and this
                // string were not.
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
        /// Second use of CollatCode_Type. It must stay at Order 4, after NonPurchCollatAmt, to keep
        /// the sequence the schema defines.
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
        /// The policy term is split into a count here and its units in InsurPlcyTermUnits. Both
        /// need to be set for the term to mean anything, but the class does not enforce it.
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
        /// Assigning a PersonName_CType instance here raises the event. Later edits made directly
        /// on that same instance do not.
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
        /// Any is last at Order 16 and gathers every TPG 2008 namespace child that none of the
        /// named members matches, so unrecognized elements are kept on read and written back after
        /// Ver_1.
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

        /// <summary>
        /// Handlers get this instance as sender and the changed property's name. With no
        /// subscribers the event is null and RaisePropertyChanged returns without doing anything.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local first keeps a concurrent unsubscribe between the null
            // test and the call from causing a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
