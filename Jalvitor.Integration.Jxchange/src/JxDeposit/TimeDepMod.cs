/*
 * Defines XML-serializable data classes for one record shape. TimeDepMod_CType is the outer
 * container, TimeDepInfoRec_CType and TimeDepAcctInfo_CType are two of its nested groups, and each
 * small *_Type class defined here carries one text value plus JHANull and Rstr attributes.
 * XmlSerializer drives the data path: each property becomes a child element in the sequence fixed
 * by its Order value, and on reading, extra elements in the type's namespace land in the trailing
 * Any array. Every setter stores the value and then raises PropertyChanged with the property's
 * name. Instances share no state and need no particular call order.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Outer container with ten typed properties plus Any, mapped to child elements at Order 0
    /// through 10. None of them sets IsNullable, so a null property is left out of the output
    /// entirely rather than written as a nil element. XmlSerializer requires Order on every element
    /// member once any member uses it, so a new property needs its own Order too. Placing that
    /// Order before Any keeps the catch-all last. The Serializable attribute only concerns runtime
    /// formatters; XmlSerializer does not read it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepMod_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The backing fields start as null, so a freshly constructed container serializes as an
        /// element with no children until groups are assigned.
        /// </summary>
        private TimeDepInfoRec_CType timeDepInfoRecField;

        private TimeDepAcctInfo_CType timeDepAcctInfoField;

        private TimeDepBalDtInfo_CType timeDepBalDtInfoField;

        private TimeDepRenInfo_CType timeDepRenInfoField;

        private TimeDepRateIntInfo_CType timeDepRateIntInfoField;

        private TimeDepRegRptInfo_CType timeDepRegRptInfoField;

        private TimeDepStmtInfo_CType timeDepStmtInfoField;

        private TimeDepTaxInfo_CType timeDepTaxInfoField;

        private ACHPmtInfo_CType aCHPmtInfoField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Backing store for Any. Whatever elements it holds are written out after every typed
        /// member, in array order.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order=0 makes this the first child element written. The remaining members follow in
        /// ascending Order, not in declaration order, although here the two happen to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepInfoRec_CType TimeDepInfoRec
        {
            get
            {
                return this.timeDepInfoRecField;
            }
            set
            {
                this.timeDepInfoRecField = value;
                // Raised after the field is updated, so a handler that reads TimeDepInfoRec
                // already sees the new value. The string literal must match the property name;
                // renaming one without the other sends listeners a name that no longer exists.
                this.RaisePropertyChanged("TimeDepInfoRec");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TimeDepAcctInfo_CType TimeDepAcctInfo
        {
            get
            {
                return this.timeDepAcctInfoField;
            }
            set
            {
                this.timeDepAcctInfoField = value;
                this.RaisePropertyChanged("TimeDepAcctInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimeDepBalDtInfo_CType TimeDepBalDtInfo
        {
            get
            {
                return this.timeDepBalDtInfoField;
            }
            set
            {
                this.timeDepBalDtInfoField = value;
                this.RaisePropertyChanged("TimeDepBalDtInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TimeDepRenInfo_CType TimeDepRenInfo
        {
            get
            {
                return this.timeDepRenInfoField;
            }
            set
            {
                this.timeDepRenInfoField = value;
                this.RaisePropertyChanged("TimeDepRenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TimeDepRateIntInfo_CType TimeDepRateIntInfo
        {
            get
            {
                return this.timeDepRateIntInfoField;
            }
            set
            {
                this.timeDepRateIntInfoField = value;
                this.RaisePropertyChanged("TimeDepRateIntInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TimeDepRegRptInfo_CType TimeDepRegRptInfo
        {
            get
            {
                return this.timeDepRegRptInfoField;
            }
            set
            {
                this.timeDepRegRptInfoField = value;
                this.RaisePropertyChanged("TimeDepRegRptInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TimeDepStmtInfo_CType TimeDepStmtInfo
        {
            get
            {
                return this.timeDepStmtInfoField;
            }
            set
            {
                this.timeDepStmtInfoField = value;
                this.RaisePropertyChanged("TimeDepStmtInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TimeDepTaxInfo_CType TimeDepTaxInfo
        {
            get
            {
                return this.timeDepTaxInfoField;
            }
            set
            {
                this.timeDepTaxInfoField = value;
                this.RaisePropertyChanged("TimeDepTaxInfo");
            }
        }

        /// <summary>
        /// Order=8 places this element after the seven group elements and before Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACHPmtInfo_CType ACHPmtInfo
        {
            get
            {
                return this.aCHPmtInfoField;
            }
            set
            {
                this.aCHPmtInfoField = value;
                this.RaisePropertyChanged("ACHPmtInfo");
            }
        }

        /// <summary>
        /// Ver_1 sits at Order 9, after every typed group, so it is the last element written apart
        /// from anything held in Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        /// Giving XmlAnyElement a namespace limits the catch-all to unmatched child elements in
        /// that same namespace. Unmatched elements from other namespaces are not collected here.
        /// Order=10 keeps these elements after all typed members on output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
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
        /// Starts with no subscriber, so it is null until a handler is attached. While the
        /// deserializer fills a new object there is usually nobody listening, so those assignments
        /// notify no one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local before testing it. A handler detached on another thread
        /// between the null check and the call then cannot turn the invocation into a
        /// NullReferenceException. It is called from every setter even when the assigned value
        /// equals the current one, so listeners may get events that reflect no actual change.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the method returns without allocating an event args object.
            if ((propertyChanged != null))
            {
                // Each call builds a fresh PropertyChangedEventArgs carrying only the name.
                // Handlers must read the property itself to get the new value.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Group of 22 typed members plus Any, at Order 0 through 22. Unlike the container, 17 of its
    /// leaf members set IsNullable=true, so assigning null to them writes an empty element marked
    /// xsi:nil instead of dropping it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// These leaf fields all start null. Those marked IsNullable still appear in the output as
        /// nil elements, so serializing an otherwise empty record still lists each of them.
        /// </summary>
        private BrCode_Type brCodeField;
        /// <summary>
        /// Null omits the AcctTitleArray wrapper element entirely. An empty array writes the
        /// wrapper with no children.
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
        /// <summary>
        /// The Ver_* and TINInfo fields are composite types without IsNullable, so leaving them
        /// null removes their elements from the output.
        /// </summary>
        private Ver_1_CType ver_1Field;
        private TINInfo_CType tINInfoField;
        private Ver_2_CType ver_2Field;
        private AliasAcctName_Type aliasAcctNameField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, a null BrCode is written as an element carrying xsi:nil. A reader
        /// can tell that apart from an element that is missing.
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
        /// XmlArray names the wrapper after the property, and XmlArrayItem names each child
        /// AcctTitleInfo. For example, two entries serialize as one AcctTitleArray element holding
        /// two AcctTitleInfo elements, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray
        {
            get
            {
                return this.acctTitleArrayField;
            }
            // Notification fires only when the array is reassigned. Changing an element inside the
            // existing array never reaches this setter, so no event is raised for it.
            set
            {
                this.acctTitleArrayField = value;
                this.RaisePropertyChanged("AcctTitleArray");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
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

        /// <summary>
        /// CDTerm and CDTermUnits sit next to each other at Order 10 and 11, so they are written as
        /// adjacent elements.
        /// </summary>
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
        /// Ver_1 at Order 17 splits the sequence. The leaf codes come before it, and TINInfo,
        /// Ver_2, AliasAcctName and Ver_3 follow in that order.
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

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TINInfo_CType TINInfo
        {
            get
            {
                return this.tINInfoField;
            }
            set
            {
                this.tINInfoField = value;
                this.RaisePropertyChanged("TINInfo");
            }
        }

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
        /// AliasAcctName is the only nullable member after Ver_1. It is written as nil when null,
        /// while its null neighbours are simply omitted.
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
        /// Order=22 keeps captured extras last. On a round trip, elements the typed members did not
        /// match are written back after Ver_3.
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
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same pattern as the container's helper. The local copy protects against the handler list
        /// emptying between the test and the call.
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
    /// Wraps a date as element text with two string attributes. DataType="date" makes XmlSerializer
    /// write only the year, month and day and drop any time of day, so a value that carries a time
    /// does not survive a round trip unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MatDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// JHANull and Rstr are plain strings stored as given. When either is null, its attribute
        /// is left off the element.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so an unset Value is DateTime.MinValue and is still written as
        /// the minimum date. The element never appears without date text.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// XmlText makes the date the element's content rather than a child element, so the two
        /// attributes and the date share one element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // Any DateTime is accepted here. Trimming to the date happens only when the object
                // is serialized, so in memory the time of day is kept.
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
    /// Holds an integer as element text. An unset Value is 0 and serializes as 0, so a zero term
    /// and an unset one look the same in the output. The setter takes any int, negatives included,
    /// without checks.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CDTerm_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// The number is written as invariant-culture digits. Text that is not a valid integer
        /// makes deserialization fail with an exception rather than yielding 0.
        /// </summary>
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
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
    /// Same attribute pair as the other leaf wrappers, but with string text. A null Value writes no
    /// text, leaving an element that has only its attributes, or nothing at all if they are null
    /// too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CDTermUnits_Type : object, System.ComponentModel.INotifyPropertyChanged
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
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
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
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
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
    /// Keeps the amount as decimal, so a value such as 1500.25 passes through without the rounding
    /// a binary floating type could add. Serialization writes it with a period as separator
    /// regardless of the current culture.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OrigBal_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, so an OrigBal object that is created but never given a Value serializes
        /// as an amount of 0 rather than as an empty element.
        /// </summary>
        private decimal valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
    /// String-valued wrapper with the same layout as CDTermUnits_Type. The text is kept as given,
    /// with no length or format checks in the setter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CertifId_Type : object, System.ComponentModel.INotifyPropertyChanged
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
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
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
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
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
    /// Second nested group, with twelve typed members plus Any at Order 0 through 12. It repeats
    /// the record group's Ver_1, Ver_2, Ver_3 layout, with PrtIntNotCode after Ver_1 and LangType
    /// after Ver_2.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepAcctInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private HldMailCode_Type hldMailCodeField;
        private RepoBlkId_Type repoBlkIdField;
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        private SrcFundsCode_Type srcFundsCodeField;
        private PenCode_Type penCodeField;
        private PaperLessCode_Type paperLessCodeField;
        /// <summary>
        /// The only array member of this group. Null drops the UserDefInfoArray wrapper, and an
        /// empty array writes it with no UserDefInfo children.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        private Ver_1_CType ver_1Field;
        private PrtIntNotCode_Type prtIntNotCodeField;
        private Ver_2_CType ver_2Field;
        private LangType_Type langTypeField;
        private Ver_3_CType ver_3Field;
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldMailCode_Type HldMailCode
        {
            get
            {
                return this.hldMailCodeField;
            }
            set
            {
                this.hldMailCodeField = value;
                this.RaisePropertyChanged("HldMailCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RepoBlkId_Type RepoBlkId
        {
            get
            {
                return this.repoBlkIdField;
            }
            set
            {
                this.repoBlkIdField = value;
                this.RaisePropertyChanged("RepoBlkId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public AcctLvlSecCode_Type AcctLvlSecCode
        {
            get
            {
                return this.acctLvlSecCodeField;
            }
            set
            {
                this.acctLvlSecCodeField = value;
                this.RaisePropertyChanged("AcctLvlSecCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public PenCode_Type PenCode
        {
            get
            {
                return this.penCodeField;
            }
            set
            {
                this.penCodeField = value;
                this.RaisePropertyChanged("PenCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PaperLessCode_Type PaperLessCode
        {
            get
            {
                return this.paperLessCodeField;
            }
            set
            {
                this.paperLessCodeField = value;
                this.RaisePropertyChanged("PaperLessCode");
            }
        }

        /// <summary>
        /// For example, three UserDefInfo_CType entries produce one UserDefInfoArray element
        /// containing three UserDefInfo elements, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray
        {
            get
            {
                return this.userDefInfoArrayField;
            }
            set
            {
                this.userDefInfoArrayField = value;
                this.RaisePropertyChanged("UserDefInfoArray");
            }
        }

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
        /// IsNullable makes a null PrtIntNotCode appear as a nil element between Ver_1 and Ver_2.
        /// The null Ver_* elements around it are left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public PrtIntNotCode_Type PrtIntNotCode
        {
            get
            {
                return this.prtIntNotCodeField;
            }
            set
            {
                this.prtIntNotCodeField = value;
                this.RaisePropertyChanged("PrtIntNotCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public LangType_Type LangType
        {
            get
            {
                return this.langTypeField;
            }
            set
            {
                this.langTypeField = value;
                this.RaisePropertyChanged("LangType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        /// Collects unmatched elements from the group's own namespace. Order=12 writes them back
        /// after Ver_3.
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
    /// Another string-valued leaf wrapper. Each of these objects has its own PropertyChanged event,
    /// so a listener on the parent group is not told when a property inside this object changes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SrcFundsCode_Type : object, System.ComponentModel.INotifyPropertyChanged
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
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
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
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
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
    /// Same shape as the other leaf wrappers. The classes are sealed and share no base class, so
    /// each repeats the attribute pair and the notification helper, and any change to that pattern
    /// has to be made in every class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PenCode_Type : object, System.ComponentModel.INotifyPropertyChanged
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
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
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
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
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
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Mirrors the helper in every class here: one event per set, carrying the property name
        /// and no values.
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
}
