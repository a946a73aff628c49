/*
 * Models the account record as twenty-three properties over private fields, in the same pattern as
 * TimeDepAcctInfo_CType: each setter stores its value, then raises PropertyChanged with the
 * property name. XmlSerializer writes them in Order 0 to 22, nesting TINInfo_CType at 18 between
 * Ver_1 and Ver_2, and Any last. Seventeen members write nil when null, so a record with only
 * BrCode set still produces BrCode followed by sixteen nil elements, while AcctTitleArray, the
 * three Ver_ blocks, TINInfo and Any are left out.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Account record of the modify message. Members marked IsNullable write a null reference as an
    /// element carrying xsi:nil="true" instead of omitting it, so null and absent are not the same
    /// on the wire for those members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Each field backs one property and is written only through its setter, which then raises
        /// PropertyChanged; assigning a field directly would skip the notification.
        /// </summary>
        private BrCode_Type brCodeField;
        /// <summary>
        /// The array reference is kept as given, so replacing an entry inside it later is not
        /// reported; only assigning a new array raises AcctTitleArray.
        /// </summary>
        private AcctTitleInfo_CType[] acctTitleArrayField;
        private ProdCode_Type prodCodeField;
        private AcctStat_Type acctStatField;
        private OpenDt_Type openDtField;
        private ClsDt_Type clsDtField;
        private OffCode_Type offCodeField;
        private AcctClsfCode_Type acctClsfCodeField;
        private LastConDt_Type lastConDtField;
        private MatDt_Type matDtField;
        private CDTerm_Type cDTermField;
        private CDTermUnits_Type cDTermUnitsField;
        private CustId_Type custIdField;
        private OrigBal_Type origBalField;
        private PlnCode_Type plnCodeField;
        private CertifId_Type certifIdField;
        private SalesPerson_Type salesPersonField;
        private Ver_1_CType ver_1Field;
        private TINInfo_CType tINInfoField;
        private Ver_2_CType ver_2Field;
        private AliasAcctName_Type aliasAcctNameField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable means a null here is written as an explicit nil element, not left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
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
        /// Written as an AcctTitleArray wrapper holding one AcctTitleInfo element per entry. A null
        /// array omits the wrapper entirely, while an empty array writes an empty wrapper, so the
        /// two are not interchangeable.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray
        {
            get
            {
                return this.acctTitleArrayField;
            }
            set
            {
                this.acctTitleArrayField = value;
                this.RaisePropertyChanged("AcctTitleArray");
            }
        }

        /// <summary>
        /// Order 2 puts ProdCode right after AcctTitleArray (1); because every member carries an
        /// Order, XmlSerializer writes elements by these numbers, not by declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ProdCode_Type ProdCode
        {
            get
            {
                return this.prodCodeField;
            }
            set
            {
                // The field is stored before the event fires, so a handler reading ProdCode sees
                // the new value rather than the old one.
                this.prodCodeField = value;
                this.RaisePropertyChanged("ProdCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public AcctStat_Type AcctStat
        {
            get
            {
                return this.acctStatField;
            }
            set
            {
                this.acctStatField = value;
                this.RaisePropertyChanged("AcctStat");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OpenDt_Type OpenDt
        {
            get
            {
                return this.openDtField;
            }
            set
            {
                this.openDtField = value;
                this.RaisePropertyChanged("OpenDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ClsDt_Type ClsDt
        {
            get
            {
                return this.clsDtField;
            }
            set
            {
                this.clsDtField = value;
                this.RaisePropertyChanged("ClsDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OffCode_Type OffCode
        {
            get
            {
                return this.offCodeField;
            }
            set
            {
                this.offCodeField = value;
                this.RaisePropertyChanged("OffCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AcctClsfCode_Type AcctClsfCode
        {
            get
            {
                return this.acctClsfCodeField;
            }
            set
            {
                this.acctClsfCodeField = value;
                this.RaisePropertyChanged("AcctClsfCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LastConDt_Type LastConDt
        {
            get
            {
                return this.lastConDtField;
            }
            set
            {
                this.lastConDtField = value;
                this.RaisePropertyChanged("LastConDt");
            }
        }

        /// <summary>
        /// Has no IsNullable, unlike its neighbours? No: it is nullable too; the date itself is
        /// carried in MatDt_Type.Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public MatDt_Type MatDt
        {
            get
            {
                return this.matDtField;
            }
            set
            {
                this.matDtField = value;
                this.RaisePropertyChanged("MatDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CDTerm_Type CDTerm
        {
            get
            {
                return this.cDTermField;
            }
            set
            {
                this.cDTermField = value;
                this.RaisePropertyChanged("CDTerm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CDTermUnits_Type CDTermUnits
        {
            get
            {
                return this.cDTermUnitsField;
            }
            set
            {
                this.cDTermUnitsField = value;
                this.RaisePropertyChanged("CDTermUnits");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public OrigBal_Type OrigBal
        {
            get
            {
                return this.origBalField;
            }
            set
            {
                this.origBalField = value;
                // No equality check is made first, so assigning the same OrigBal twice raises two
                // events.
                this.RaisePropertyChanged("OrigBal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public PlnCode_Type PlnCode
        {
            get
            {
                return this.plnCodeField;
            }
            set
            {
                this.plnCodeField = value;
                this.RaisePropertyChanged("PlnCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public CertifId_Type CertifId
        {
            get
            {
                return this.certifIdField;
            }
            set
            {
                this.certifIdField = value;
                this.RaisePropertyChanged("CertifId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public SalesPerson_Type SalesPerson
        {
            get
            {
                return this.salesPersonField;
            }
            set
            {
                this.salesPersonField = value;
                this.RaisePropertyChanged("SalesPerson");
            }
        }

        /// <summary>
        /// Without IsNullable, a null here is simply omitted rather than sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
        /// Nested block written with its own element order; a null omits the whole TINInfo element,
        /// whereas an empty TINInfo_CType still writes nine nil children, TINCode through
        /// BNotIRSDt, because those are its IsNullable members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TINInfo_CType TINInfo
        {
            get
            {
                return this.tINInfoField;
            }
            set
            {
                // Only the reference is stored; setting properties on the nested TINInfo_CType
                // later raises nothing on this record, since it does not subscribe to the nested
                // object.
                this.tINInfoField = value;
                this.RaisePropertyChanged("TINInfo");
            }
        }

        /// <summary>
        /// Ver_2 at 19 separates TINInfo (18) from AliasAcctName (20), and like Ver_1 and Ver_3 it
        /// is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
        /// Unlike the Ver_ blocks on either side, AliasAcctName is IsNullable, so a null writes a
        /// nil element between Ver_2 and Ver_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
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

        /// <summary>
        /// Ver_3 at 21 is the last named member, so only Any can follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_3_CType Ver_3
        {
            get
            {
                return this.ver_3Field;
            }
            set
            {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }

        /// <summary>
        /// Catches unmatched elements in this namespace for round-tripping; it must keep the
        /// highest Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                // The array is stored as given; on write each node is emitted after Ver_3, and a
                // null or empty array adds nothing.
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter, so an exception thrown by a handler leaves
        /// the setter after the field has already been updated.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local keeps the null check and the invocation on the same
            // delegate if a subscriber detaches in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The sender is this record and the argument carries the literal name from the
                // setter, so listeners can filter on names such as "TINInfo".
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
