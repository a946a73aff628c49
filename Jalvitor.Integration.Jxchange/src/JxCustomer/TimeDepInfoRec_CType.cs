/*
 * Maps one complex XML element with 22 ordered child elements and a trailing Any collector to
 * typed wrapper objects for XmlSerializer, which writes them by ascending Order from 0 to 22.
 * Several members use the wrapper types defined alongside it, such as MatDt_Type, CDTerm_Type,
 * CDTermUnits_Type, OrigBal_Type, PlnCode_Type and CertifId_Type, so each such child carries its
 * own text value and optional attributes. Its properties are auto-properties that store assigned
 * values directly.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    
    /// <summary>
    /// Every serialized element member carries an Order, and a new one needs one too, since
    /// XmlSerializer rejects a type mixing ordered and unordered elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BrCode_Type brCodeField;
        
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


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsNullable true means a null BrCode is written as an element marked xsi:nil rather than
        /// skipped; members with Order 2 to 16 and AliasAcctName behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public BrCode_Type BrCode {
            get;
            set;
        }
        
        /// <summary>
        /// Written as an AcctTitleArray wrapper with one AcctTitleInfo child per entry; a null
        /// array drops the wrapper, while an empty array writes it with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo", IsNullable=false)]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public ProdCode_Type ProdCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public AcctStat_Type AcctStat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public OpenDt_Type OpenDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public ClsDt_Type ClsDt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public OffCode_Type OffCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public AcctClsfCode_Type AcctClsfCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public LastConDt_Type LastConDt {
            get;
            set;
        }
        
        /// <summary>
        /// The inner value is date-only on the wire, so a time of day set on it does not survive
        /// serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public MatDt_Type MatDt {
            get;
            set;
        }
        
        /// <summary>
        /// When non-null, its integer text is always written, 0 if never set; a null CDTerm becomes
        /// an xsi:nil element instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, IsNullable=true)]
        public CDTerm_Type CDTerm {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public CDTermUnits_Type CDTermUnits {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12, IsNullable=true)]
        public CustId_Type CustId {
            get;
            set;
        }
        
        /// <summary>
        /// The setters of OrigBal_Type raise PropertyChanged, so changes to the inner amount can be
        /// observed on that child object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13, IsNullable=true)]
        public OrigBal_Type OrigBal {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14, IsNullable=true)]
        public PlnCode_Type PlnCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15, IsNullable=true)]
        public CertifId_Type CertifId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16, IsNullable=true)]
        public SalesPerson_Type SalesPerson {
            get;
            set;
        }
        
        /// <summary>
        /// Lacks IsNullable, so a null Ver_1 is omitted rather than written as nil; Order 17 places
        /// it right after SalesPerson.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Also dropped when null; it sits between Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TINInfo_CType TINInfo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20, IsNullable=true)]
        public AliasAcctName_Type AliasAcctName {
            get;
            set;
        }
        
        /// <summary>
        /// Last named child, at Order 21, written just before any Any elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }
        
        /// <summary>
        /// Collects, on reading, elements from the type's namespace that match none of the named
        /// members, and writes them back last so they survive a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }

        /// <summary>
        /// Calls PropertyChanged with the given name when a handler is attached; otherwise it does
        /// nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
