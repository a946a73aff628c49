using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{

  /// <summary>
  /// Account key pair: AcctId and AcctType together identify the account, in that element order.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class AccountId_CType {

    private AcctId_Type acctIdField;

    private AcctType_Type acctTypeField;

    private Ver_1_CType ver_1Field;

    private System.Xml.XmlElement[] anyField;

    private string rstrField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public AcctId_Type AcctId {
      get {
        return this.acctIdField;
      }
      set {
        this.acctIdField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public AcctType_Type AcctType {
      get {
        return this.acctTypeField;
      }
      set {
        this.acctTypeField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public Ver_1_CType Ver_1 {
      get {
        return this.ver_1Field;
      }
      set {
        this.ver_1Field = value;
      }
    }

    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    public System.Xml.XmlElement[] Any {
      get {
        return this.anyField;
      }
      set {
        this.anyField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
      get {
        return this.rstrField;
      }
      set {
        this.rstrField = value;
      }
    }
  }

    /// <summary>
    /// One account combined on a statement. Its elements go in Order 0 to 6, and Any must stay
    /// last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctCombStmtInfo_CType {
        
        private AccountId_CType combAccountIdField;
        
        private StmtSerChg_Type stmtSerChgField;
        
        private StmtCrInt_Type stmtCrIntField;
        
        private IncEFTStmt_Type incEFTStmtField;
        
        private ForceComb_Type forceCombField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// CombAccountId has no IsNullable, so a null value leaves the element out. The four flag
        /// members below instead write nil elements when they are null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType CombAccountId {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// A null value is written as a nil StmtSerChg element. On reading, a nil element gives
        /// null, the same as an absent one, so the two cases cannot be told apart once
        /// deserialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StmtSerChg_Type StmtSerChg {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StmtCrInt_Type StmtCrInt {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public IncEFTStmt_Type IncEFTStmt {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public ForceComb_Type ForceComb {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        /// <summary>
        /// Ver_1 sits after the four flags. Any element added after it must take an Order between 5
        /// and 6, or Any must be moved up.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AcctCombStmtInfo_CType() {
        }
    }

	/// <summary>
	/// Override record for an account's product. It groups optional sub-records and tier arrays in
	/// a fixed element order. Because one member sets XmlElement Order, XmlSerializer requires
	/// Order on every element and array member of the class, or it throws when building the
	/// serializer.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AcctProdOvrrdInfoRec_CType
	{
		private ProdBaseInfoRec_CType prodBaseInfoRecField;

		private ODInfoRec_CType oDInfoRecField;

		private FDICInsurInfoRec_CType fDICInsurInfoRecField;

		private XferInfoRec_CType xferInfoRecField;

		private RedSerChgInfoRec_CType redSerChgInfoRecField;

		private EFTChgInfoRec_CType[] eFTChgInfoArrayField;

		private XsDrChgInfoRec_CType[] xsDrChgInfoArrayField;

		private SerChgTierInfoRec_CType[] serChgTierInfoArrayField;

		private TrnActTierInfoRec_CType[] trnActTierInfoArrayField;

		private SerChgRelInfoRec_CType serChgRelInfoRecField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// Sub-records here have no IsNullable, so a null property is simply left out of the XML
		/// rather than sent as nil.
		/// </summary>
		[XmlElement(Order=0)]
		public ProdBaseInfoRec_CType ProdBaseInfoRec
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=1)]
		public ODInfoRec_CType ODInfoRec
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=2)]
		public FDICInsurInfoRec_CType FDICInsurInfoRec
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=3)]
		public XferInfoRec_CType XferInfoRec
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=4)]
		public RedSerChgInfoRec_CType RedSerChgInfoRec
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// An array item name differs from the wrapper name, so EFTChgInfoArray wraps repeated
		/// EFTChgInfoRec elements. Renaming either string changes the XML shape.
		/// </summary>
		[XmlArrayItem("EFTChgInfoRec", IsNullable=false)]
		[XmlArray(Order=5)]
		public EFTChgInfoRec_CType[] EFTChgInfoArray
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlArrayItem("XsDrChgInfoRec", IsNullable=false)]
		[XmlArray(Order=6)]
		public XsDrChgInfoRec_CType[] XsDrChgInfoArray
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlArrayItem("SerChgTierInfoRec", IsNullable=false)]
		[XmlArray(Order=7)]
		public SerChgTierInfoRec_CType[] SerChgTierInfoArray
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlArrayItem("TrnActTierInfoRec", IsNullable=false)]
		[XmlArray(Order=8)]
		public TrnActTierInfoRec_CType[] TrnActTierInfoArray
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=9)]
		public SerChgRelInfoRec_CType SerChgRelInfoRec
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=10)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// The catch-all member must keep the last Order, after Ver_1, so that unknown trailing
		/// elements land here rather than shifting named members.
		/// </summary>
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
		public System.Xml.XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

    /// <summary>
    /// One account title entry, with optional extra-holder name, tax id, birth date and phones.
    /// Entries are serialized in their Order values, 0 to 9.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTitleInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AcctTitle_Type acctTitleField;
        
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType addlNameField;
        
        private TINInfo_CType addlTINField;
        
        private BirthDt_Type addlBirthDtField;
        
        private PhoneInfo_CType[] addlPhoneArrayField;
        
        private Ver_2_CType ver_2Field;
        
        private AddlNameStat_Type addlNameStatField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// A null AcctTitle is written as xsi:nil, because IsNullable is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AcctTitle_Type AcctTitle {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// AddlName and AddlTIN are complex types without IsNullable, so a null value omits the
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonName_CType AddlName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TINInfo_CType AddlTIN {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BirthDt_Type AddlBirthDt {
            get;
            set;
        }
        
        /// <summary>
        /// IsNullable on the array means a null AddlPhoneArray writes a nil AddlPhoneArray wrapper
        /// instead of omitting it. Each entry becomes a PhoneInfo element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] AddlPhoneArray {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AddlNameStat_Type AddlNameStat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_3_CType Ver_3 {
            get;
            set;
        }
        
        /// <summary>
        /// Unmatched elements in the service namespace are kept here. This must stay last, at
        /// Order=9.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the handler locally so the null check and the invocation use the same delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Address element. Every member carries an explicit Order, and XmlSerializer requires that
    /// either all members or none set Order, so a new member must get one too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Addr_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AddrLineInfo_CType[] freeFormAddrArrayField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private StreetAddr2_Type streetAddr2Field;
        
        private City_Type cityField;
        
        private StateProv_Type stateProvField;
        
        private StateCode_Type stateCodeField;
        
        private PostalCode_Type postalCodeField;
        
        private DlvryPt_Type dlvryPtField;
        
        private County_Type countyField;
        
        private Cntry_Type cntryField;
        
        private CntryType_Type cntryTypeField;
        
        private BusAddr_Type busAddrField;
        
        private FornAddr_Type fornAddrField;
        
        private InvAddr_Type invAddrField;
        
        private Ver_1_CType ver_1Field;
        
        private StreetAddr3_Type streetAddr3Field;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Written as a FreeFormAddrArray wrapper with one AddrLineInfo child per item. A null
        /// array omits the wrapper, while an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddrLineInfo")]
        public AddrLineInfo_CType[] FreeFormAddrArray {
            get;
            set;
        }
        
        /// <summary>
        /// IsNullable makes a null value emit xsi:nil="true" instead of dropping the element. This
        /// applies to every IsNullable member below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public StreetAddr1_Type StreetAddr1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public StreetAddr2_Type StreetAddr2 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public City_Type City {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StateProv_Type StateProv {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public StateCode_Type StateCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PostalCode_Type PostalCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public DlvryPt_Type DlvryPt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public County_Type County {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Cntry_Type Cntry {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public CntryType_Type CntryType {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public BusAddr_Type BusAddr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FornAddr_Type FornAddr {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public InvAddr_Type InvAddr {
            get;
            set;
        }
        
        /// <summary>
        /// Without IsNullable, a null Ver_1 is simply omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// StreetAddr3 comes after Ver_1, so the element sequence doesn't follow the street line
        /// numbering. Changing Order would change the wire order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public StreetAddr3_Type StreetAddr3 {
            get;
            set;
        }
        
        /// <summary>
        /// A null Ver_2 is omitted. Its position after Ver_1 and StreetAddr3 is fixed by Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get;
            set;
        }
        
        /// <summary>
        /// Catches any unrecognized elements in this namespace on read and writes them back out. It
        /// must keep the highest Order so known members are matched first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Once any serialized member sets Order, XmlSerializer requires Order on every element member.
    /// A new property added without Order makes serializer construction fail. The Order numbers
    /// also fix the element sequence on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Benf_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private BenfCustId_Type benfCustIdField;
        
        private BenfTaxId_Type benfTaxIdField;
        
        private BenfSpousCode_Type benfSpousCodeField;
        
        private BenfBirthDt_Type benfBirthDtField;
        
        private BenfDeceasedDt_Type benfDeceasedDtField;
        
        private BenfPctDist_Type benfPctDistField;
        
        private BenfGender_Type benfGenderField;
        
        private BenfAge_Type benfAgeField;
        
        private BenfIncMail_Type benfIncMailField;
        
        private BenfDistAmt_Type benfDistAmtField;
        
        private BenfDistDt_Type benfDistDtField;
        
        private BenfFedWith_Type benfFedWithField;
        
        private BenfStateWith_Type benfStateWithField;
        
        private Addr_CType benfAddrField;
        
        /// <summary>
        /// The Ver_ fields follow the groups they come after in the element sequence, at Orders 14,
        /// 16 and 18.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType benfNameField;
        
        private Ver_2_CType ver_2Field;
        
        private BenfDesigId_Type benfDesigIdField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// This is the backing delegate for the explicit PropertyChanged event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        ///BenfCustId
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BenfCustId_Type BenfCustId {
            get {
                return this.benfCustIdField;
            }
            set {
                this.benfCustIdField = value;
                this.RaisePropertyChanged("BenfCustId");
            }
        }
        
        /// <summary>
        ///BenfTaxId
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public BenfTaxId_Type BenfTaxId {
            get {
                return this.benfTaxIdField;
            }
            set {
                this.benfTaxIdField = value;
                this.RaisePropertyChanged("BenfTaxId");
            }
        }
        
        /// <summary>
        ///BenfSpousCode
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public BenfSpousCode_Type BenfSpousCode {
            get {
                return this.benfSpousCodeField;
            }
            set {
                this.benfSpousCodeField = value;
                this.RaisePropertyChanged("BenfSpousCode");
            }
        }
        
        /// <summary>
        ///BenfBirthDt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public BenfBirthDt_Type BenfBirthDt {
            get {
                return this.benfBirthDtField;
            }
            set {
                this.benfBirthDtField = value;
                this.RaisePropertyChanged("BenfBirthDt");
            }
        }
        
        /// <summary>
        ///BenfDeceasedDt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public BenfDeceasedDt_Type BenfDeceasedDt {
            get {
                return this.benfDeceasedDtField;
            }
            set {
                this.benfDeceasedDtField = value;
                this.RaisePropertyChanged("BenfDeceasedDt");
            }
        }
        
        /// <summary>
        ///BenfPctDist
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public BenfPctDist_Type BenfPctDist {
            get {
                return this.benfPctDistField;
            }
            set {
                this.benfPctDistField = value;
                this.RaisePropertyChanged("BenfPctDist");
            }
        }
        
        /// <summary>
        ///BenfGender
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public BenfGender_Type BenfGender {
            get {
                return this.benfGenderField;
            }
            set {
                this.benfGenderField = value;
                this.RaisePropertyChanged("BenfGender");
            }
        }
        
        /// <summary>
        ///BenfAge
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public BenfAge_Type BenfAge {
            get {
                return this.benfAgeField;
            }
            set {
                this.benfAgeField = value;
                this.RaisePropertyChanged("BenfAge");
            }
        }
        
        /// <summary>
        ///BenfIncMail
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public BenfIncMail_Type BenfIncMail {
            get {
                return this.benfIncMailField;
            }
            set {
                this.benfIncMailField = value;
                this.RaisePropertyChanged("BenfIncMail");
            }
        }
        
        /// <summary>
        ///BenfDistAmt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public BenfDistAmt_Type BenfDistAmt {
            get {
                return this.benfDistAmtField;
            }
            set {
                this.benfDistAmtField = value;
                this.RaisePropertyChanged("BenfDistAmt");
            }
        }
        
        /// <summary>
        ///BenfDistDt
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public BenfDistDt_Type BenfDistDt {
            get {
                return this.benfDistDtField;
            }
            set {
                this.benfDistDtField = value;
                this.RaisePropertyChanged("BenfDistDt");
            }
        }
        
        /// <summary>
        ///BenfFedWith
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public BenfFedWith_Type BenfFedWith {
            get {
                return this.benfFedWithField;
            }
            set {
                this.benfFedWithField = value;
                this.RaisePropertyChanged("BenfFedWith");
            }
        }
        
        /// <summary>
        ///BenfStateWith
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public BenfStateWith_Type BenfStateWith {
            get {
                return this.benfStateWithField;
            }
            set {
                this.benfStateWithField = value;
                this.RaisePropertyChanged("BenfStateWith");
            }
        }
        
        /// <summary>
        ///BenfAddr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Addr_CType BenfAddr {
            get {
                return this.benfAddrField;
            }
            set {
                this.benfAddrField = value;
                this.RaisePropertyChanged("BenfAddr");
            }
        }
        
        /// <summary>
        ///ver _1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        ///BenfName
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public PersonName_CType BenfName {
            get {
                return this.benfNameField;
            }
            set {
                this.benfNameField = value;
                this.RaisePropertyChanged("BenfName");
            }
        }
        
        /// <summary>
        ///ver _2
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        ///BenfDesigId
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public BenfDesigId_Type BenfDesigId {
            get {
                return this.benfDesigIdField;
            }
            set {
                this.benfDesigIdField = value;
                this.RaisePropertyChanged("BenfDesigId");
            }
        }
        
        /// <summary>
        ///ver _3
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
                this.RaisePropertyChanged("Ver_3");
            }
        }
        
        /// <summary>
        ///any
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }

        /// <summary>
        /// The delegate is copied to a local before the null check, so a handler removed
        /// concurrently cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private BorwInfoTxt_Type borwInfoTxtField;

        private BorwAdviceCode_Type borwAdviceCodeField;

        private BorwAdviceDesc_Type borwAdviceDescField;

        private BorwAdviceFormatCode_Type borwAdviceFormatCodeField;

        private BorwAdviceFormatDesc_Type borwAdviceFormatDescField;

        private BorwAge_Type borwAgeField;

        private BorwRaceCode_Type borwRaceCodeField;

        private BorwRaceDesc_Type borwRaceDescField;

        private BorwBirthDt_Type borwBirthDtField;

        private BorwEthnicCode_Type borwEthnicCodeField;

        private BorwEthnicDesc_Type borwEthnicDescField;

        private BorwFICOId_Type borwFICOIdField;

        private BorwIncmAmt_Type borwIncmAmtField;

        private BorwSelfEmpl_Type borwSelfEmplField;

        private BorwGender_Type borwGenderField;

        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 have no IsNullable, so when null they are omitted from the XML
        /// rather than written as xsi:nil like the Borw elements.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// The three credit score fields reuse the shared CrScore types instead of Borw-specific
        /// ones, so their XML type names differ from the other Borw elements.
        /// </summary>
        private CrScoreId_Type borwCrScoreIdField;

        private CrScoreCode_Type borwCrScoreCodeField;

        private CrScoreDesc_Type borwCrScoreDescField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Each entry is written as a BorwRaceInfo child of AddlBorwRaceArray; null entries are not
        /// allowed because IsNullable is false on the item.
        /// </summary>
        private BorwRaceInfo_CType[] addlBorwRaceArrayField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public BorwInfoTxt_Type BorwInfoTxt
        {
            get
            {
                return this.borwInfoTxtField;
            }
            set
            {
                this.borwInfoTxtField = value;
                this.RaisePropertyChanged("BorwInfoTxt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public BorwAdviceCode_Type BorwAdviceCode
        {
            get
            {
                return this.borwAdviceCodeField;
            }
            set
            {
                this.borwAdviceCodeField = value;
                this.RaisePropertyChanged("BorwAdviceCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public BorwAdviceDesc_Type BorwAdviceDesc
        {
            get
            {
                return this.borwAdviceDescField;
            }
            set
            {
                this.borwAdviceDescField = value;
                this.RaisePropertyChanged("BorwAdviceDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public BorwAdviceFormatCode_Type BorwAdviceFormatCode
        {
            get
            {
                return this.borwAdviceFormatCodeField;
            }
            set
            {
                this.borwAdviceFormatCodeField = value;
                this.RaisePropertyChanged("BorwAdviceFormatCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public BorwAdviceFormatDesc_Type BorwAdviceFormatDesc
        {
            get
            {
                return this.borwAdviceFormatDescField;
            }
            set
            {
                this.borwAdviceFormatDescField = value;
                this.RaisePropertyChanged("BorwAdviceFormatDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public BorwAge_Type BorwAge
        {
            get
            {
                return this.borwAgeField;
            }
            set
            {
                this.borwAgeField = value;
                this.RaisePropertyChanged("BorwAge");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public BorwRaceCode_Type BorwRaceCode
        {
            get
            {
                return this.borwRaceCodeField;
            }
            set
            {
                this.borwRaceCodeField = value;
                this.RaisePropertyChanged("BorwRaceCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public BorwRaceDesc_Type BorwRaceDesc
        {
            get
            {
                return this.borwRaceDescField;
            }
            set
            {
                this.borwRaceDescField = value;
                this.RaisePropertyChanged("BorwRaceDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public BorwBirthDt_Type BorwBirthDt
        {
            get
            {
                return this.borwBirthDtField;
            }
            set
            {
                this.borwBirthDtField = value;
                this.RaisePropertyChanged("BorwBirthDt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public BorwEthnicCode_Type BorwEthnicCode
        {
            get
            {
                return this.borwEthnicCodeField;
            }
            set
            {
                this.borwEthnicCodeField = value;
                this.RaisePropertyChanged("BorwEthnicCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public BorwEthnicDesc_Type BorwEthnicDesc
        {
            get
            {
                return this.borwEthnicDescField;
            }
            set
            {
                this.borwEthnicDescField = value;
                this.RaisePropertyChanged("BorwEthnicDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public BorwFICOId_Type BorwFICOId
        {
            get
            {
                return this.borwFICOIdField;
            }
            set
            {
                this.borwFICOIdField = value;
                this.RaisePropertyChanged("BorwFICOId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public BorwIncmAmt_Type BorwIncmAmt
        {
            get
            {
                return this.borwIncmAmtField;
            }
            set
            {
                this.borwIncmAmtField = value;
                this.RaisePropertyChanged("BorwIncmAmt");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public BorwSelfEmpl_Type BorwSelfEmpl
        {
            get
            {
                return this.borwSelfEmplField;
            }
            set
            {
                this.borwSelfEmplField = value;
                this.RaisePropertyChanged("BorwSelfEmpl");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public BorwGender_Type BorwGender
        {
            get
            {
                return this.borwGenderField;
            }
            set
            {
                this.borwGenderField = value;
                this.RaisePropertyChanged("BorwGender");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public CrScoreId_Type BorwCrScoreId
        {
            get
            {
                return this.borwCrScoreIdField;
            }
            set
            {
                this.borwCrScoreIdField = value;
                this.RaisePropertyChanged("BorwCrScoreId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public CrScoreCode_Type BorwCrScoreCode
        {
            get
            {
                return this.borwCrScoreCodeField;
            }
            set
            {
                this.borwCrScoreCodeField = value;
                this.RaisePropertyChanged("BorwCrScoreCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public CrScoreDesc_Type BorwCrScoreDesc
        {
            get
            {
                return this.borwCrScoreDescField;
            }
            set
            {
                this.borwCrScoreDescField = value;
                this.RaisePropertyChanged("BorwCrScoreDesc");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BorwRaceInfo", IsNullable = false)]
        public BorwRaceInfo_CType[] AddlBorwRaceArray
        {
            get
            {
                return this.addlBorwRaceArrayField;
            }
            set
            {
                this.addlBorwRaceArrayField = value;
                this.RaisePropertyChanged("AddlBorwRaceArray");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 22)]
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

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Combine builds a new delegate, so a notification already in progress keeps its
                // old handler list.
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove
            {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Taking a local copy keeps a concurrent unsubscribe from nulling the handler between
            // the check and the call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                // Every setter raises this after storing its field, with the property name as
                // written in the setter string.
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One collateral item as exchanged in the inquiry response; every element is written in the
    /// namespace below, so readers matching on a different namespace will not bind it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatItemRec_CType {
        
        private BrCode_Type brCodeField;

        private CollatCode_Type collatCodeField;

        private CusipId_Type cusipIdField;

        private CusipBankId_Type cusipBankIdField;

        private CollatValAmt_Type collatValAmtField;

        private CollatItemDocDt_Type collatItemDocDtField;

        private CollatItemDescInfo_CType[] collatItemDescArrayField;

        private DocLocCode_Type docLocCodeField;

        private CollatMatDt_Type collatMatDtField;

        private CollatOrigValAmt_Type collatOrigValAmtField;

        private PriceDt_Type priceDtField;

        private CollatToLnRelCode_Type collatToLnRelCodeField;

        private CollatPrvStat_Type collatPrvStatField;

        private CollatRecDt_Type collatRecDtField;

        private CollatRecCode_Type collatRecCodeField;

        private CollatRecId_Type collatRecIdField;

        private CollatRcptId_Type collatRcptIdField;

        private CollatRcptDt_Type collatRcptDtField;

        private CollatRegstCode_Type collatRegstCodeField;

        private CollatStat_Type collatStatField;

        private CollatStatDt_Type collatStatDtField;

        private CollatSrcValCode_Type collatSrcValCodeField;

        private CollatUnit_Type collatUnitField;

        private CollatValDt_Type collatValDtField;

        private CollatToLnPct_Type collatToLnPctField;

        private CollatWavDt_Type collatWavDtField;

        private OffCode_Type collatOffCodeField;

        private Ver_1_CType ver_1Field;

        private Custom_CType customField;

        private Ver_2_CType ver_2Field;

        private CustId_Type collatOwnCustIdField;

        private CollatShareType_Type collatShareTypeField;

        private AcctRelCode_Type collatCustRelCodeField;

        private Ver_3_CType ver_3Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order values fix the element sequence the serializer writes and expects; renumbering or
        /// inserting a property shifts every later element and breaks schema validation on the
        /// other side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public CollatCode_Type CollatCode {
            get {
                return this.collatCodeField;
            }
            set {
                this.collatCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public CusipId_Type CusipId {
            get {
                return this.cusipIdField;
            }
            set {
                this.cusipIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public CusipBankId_Type CusipBankId {
            get {
                return this.cusipBankIdField;
            }
            set {
                this.cusipBankIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public CollatValAmt_Type CollatValAmt {
            get {
                return this.collatValAmtField;
            }
            set {
                this.collatValAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public CollatItemDocDt_Type CollatItemDocDt {
            get {
                return this.collatItemDocDtField;
            }
            set {
                this.collatItemDocDtField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a wrapper element named CollatItemDescArray holding one CollatItemDescInfo
        /// child per entry; a null array omits the wrapper, an empty array writes it with no
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CollatItemDescInfo")]
        public CollatItemDescInfo_CType[] CollatItemDescArray {
            get {
                return this.collatItemDescArrayField;
            }
            set {
                this.collatItemDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public DocLocCode_Type DocLocCode {
            get {
                return this.docLocCodeField;
            }
            set {
                this.docLocCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public CollatMatDt_Type CollatMatDt {
            get {
                return this.collatMatDtField;
            }
            set {
                this.collatMatDtField = value;
            }
        }
        
        /// <summary>
        /// Unlike its neighbours this element has no IsNullable, so a null value is left out
        /// entirely instead of being sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CollatOrigValAmt_Type CollatOrigValAmt {
            get {
                return this.collatOrigValAmtField;
            }
            set {
                this.collatOrigValAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PriceDt_Type PriceDt {
            get {
                return this.priceDtField;
            }
            set {
                this.priceDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CollatToLnRelCode_Type CollatToLnRelCode {
            get {
                return this.collatToLnRelCodeField;
            }
            set {
                this.collatToLnRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public CollatPrvStat_Type CollatPrvStat {
            get {
                return this.collatPrvStatField;
            }
            set {
                this.collatPrvStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public CollatRecDt_Type CollatRecDt {
            get {
                return this.collatRecDtField;
            }
            set {
                this.collatRecDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public CollatRecCode_Type CollatRecCode {
            get {
                return this.collatRecCodeField;
            }
            set {
                this.collatRecCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public CollatRecId_Type CollatRecId {
            get {
                return this.collatRecIdField;
            }
            set {
                this.collatRecIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public CollatRcptId_Type CollatRcptId {
            get {
                return this.collatRcptIdField;
            }
            set {
                this.collatRcptIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public CollatRcptDt_Type CollatRcptDt {
            get {
                return this.collatRcptDtField;
            }
            set {
                this.collatRcptDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public CollatRegstCode_Type CollatRegstCode {
            get {
                return this.collatRegstCodeField;
            }
            set {
                this.collatRegstCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public CollatStat_Type CollatStat {
            get {
                return this.collatStatField;
            }
            set {
                this.collatStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public CollatStatDt_Type CollatStatDt {
            get {
                return this.collatStatDtField;
            }
            set {
                this.collatStatDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public CollatSrcValCode_Type CollatSrcValCode {
            get {
                return this.collatSrcValCodeField;
            }
            set {
                this.collatSrcValCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public CollatUnit_Type CollatUnit {
            get {
                return this.collatUnitField;
            }
            set {
                this.collatUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public CollatValDt_Type CollatValDt {
            get {
                return this.collatValDtField;
            }
            set {
                this.collatValDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public CollatToLnPct_Type CollatToLnPct {
            get {
                return this.collatToLnPctField;
            }
            set {
                this.collatToLnPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public CollatWavDt_Type CollatWavDt {
            get {
                return this.collatWavDtField;
            }
            set {
                this.collatWavDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public OffCode_Type CollatOffCode {
            get {
                return this.collatOffCodeField;
            }
            set {
                this.collatOffCodeField = value;
            }
        }
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 hold fields added in later versions of the contract; they must
        /// stay after the elements that precede them so older readers still see the base sequence
        /// first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Custom sits between the version blocks at Order 28, so its place in the sequence is
        /// fixed relative to Ver_1 and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// The ownership and relationship elements from Order 30 to 32 are not nullable, so a null
        /// here is omitted rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public CustId_Type CollatOwnCustId {
            get {
                return this.collatOwnCustIdField;
            }
            set {
                this.collatOwnCustIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public CollatShareType_Type CollatShareType {
            get {
                return this.collatShareTypeField;
            }
            set {
                this.collatShareTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public AcctRelCode_Type CollatCustRelCode {
            get {
                return this.collatCustRelCodeField;
            }
            set {
                this.collatCustRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Catches any further elements in this namespace that no property above matches, so newer
        /// payloads still deserialize; it must keep the highest Order to come after all named
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=34)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Holds arbitrary extension elements. The XmlAnyElement here has no Namespace filter, so
    /// elements from any namespace are captured, unlike the filtered Any members elsewhere.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Custom_CType {
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order=0 is given because XmlSerializer rejects a type where only some particle members
        /// carry an explicit Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Deposit account record. Orders 0 to 34 must match the schema sequence exactly, and each
    /// Ver_N element opens a block of fields added in a later schema revision, so new fields go
    /// before Any and after the latest Ver_N.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepInfoRec_CType {
        
        private BrCode_Type brCodeField;
        
        private AcctTitleInfo_CType[] acctTitleArrayField;
        
        private ProdCode_Type prodCodeField;
        
        private AcctStat_Type acctStatField;
        
        private OpenDt_Type openDtField;
        
        private ClsDt_Type clsDtField;
        
        private OffCode_Type offCodeField;
        
        private AcctClsfCode_Type acctClsfCodeField;
        
        private LastConDt_Type lastConDtField;
        
        private SerChgWav_Type serChgWavField;
        
        private SigVerifyCode_Type sigVerifyCodeField;
        
        private CustId_Type custIdField;
        
        private TellerSICCode_Type tellerSICCodeField;
        
        private SalesPerson_Type salesPersonField;
        
        private Ver_1_CType ver_1Field;
        
        private SerChgWavRsnCode_Type serChgWavRsnCodeField;
        
        private TINInfo_CType tINInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private MICRAcctId_Type mICRAcctIdField;
        
        private AliasAcctName_Type aliasAcctNameField;
        
        private DormantChgWav_Type dormantChgWavField;
        
        private Ver_3_CType ver_3Field;
        
        private ODPrvlgOptInfoRec_CType[] oDPrvlgOptInfoArrayField;
        
        private Ver_4_CType ver_4Field;
        
        private ApprvOffInfoRec_CType[] apprvOffInfoArrayField;
        
        private Ver_5_CType ver_5Field;
        
        private OffInfoRec_CType[] offInfoArrayField;
        
        private Ver_6_CType ver_6Field;
        
        private PersonName_CType aliasCustNameField;
        
        private Ver_7_CType ver_7Field;
        
        private ClsRsnCode_Type clsRsnCodeField;
        
        private Ver_8_CType ver_8Field;
        
        private BrandCode_Type brandCodeField;
        
        private Ver_9_CType ver_9Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true writes xsi:nil="true" for a null value instead of leaving the element
        /// out, and elements the provider sends as nil read back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
            }
        }
        
        /// <summary>
        /// Wrapped array: a null array omits the AcctTitleArray element, while an empty array
        /// writes an empty wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctTitleInfo")]
        public AcctTitleInfo_CType[] AcctTitleArray {
            get {
                return this.acctTitleArrayField;
            }
            set {
                this.acctTitleArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public AcctClsfCode_Type AcctClsfCode {
            get {
                return this.acctClsfCodeField;
            }
            set {
                this.acctClsfCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public LastConDt_Type LastConDt {
            get {
                return this.lastConDtField;
            }
            set {
                this.lastConDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public SerChgWav_Type SerChgWav {
            get {
                return this.serChgWavField;
            }
            set {
                this.serChgWavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public SigVerifyCode_Type SigVerifyCode {
            get {
                return this.sigVerifyCodeField;
            }
            set {
                this.sigVerifyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public TellerSICCode_Type TellerSICCode {
            get {
                return this.tellerSICCodeField;
            }
            set {
                this.tellerSICCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 has no IsNullable, so a null value omits the element; the nillable base fields
        /// behave differently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SerChgWavRsnCode_Type SerChgWavRsnCode {
            get {
                return this.serChgWavRsnCodeField;
            }
            set {
                this.serChgWavRsnCodeField = value;
            }
        }
        
        /// <summary>
        /// Not nillable, so a null TINInfo is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public TINInfo_CType TINInfo {
            get {
                return this.tINInfoField;
            }
            set {
                this.tINInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public MICRAcctId_Type MICRAcctId {
            get {
                return this.mICRAcctIdField;
            }
            set {
                this.mICRAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public AliasAcctName_Type AliasAcctName {
            get {
                return this.aliasAcctNameField;
            }
            set {
                this.aliasAcctNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public DormantChgWav_Type DormantChgWav {
            get {
                return this.dormantChgWavField;
            }
            set {
                this.dormantChgWavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Items here are nillable by default, so a null entry becomes a nil ODPrvlgOptInfoRec
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ODPrvlgOptInfoRec")]
        public ODPrvlgOptInfoRec_CType[] ODPrvlgOptInfoArray {
            get {
                return this.oDPrvlgOptInfoArrayField;
            }
            set {
                this.oDPrvlgOptInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// IsNullable=false on the items means a null entry in the array is skipped rather than
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=24)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApprvOffInfoRec", IsNullable=false)]
        public ApprvOffInfoRec_CType[] ApprvOffInfoArray {
            get {
                return this.apprvOffInfoArrayField;
            }
            set {
                this.apprvOffInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=26)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OffInfoRec", IsNullable=false)]
        public OffInfoRec_CType[] OffInfoArray {
            get {
                return this.offInfoArrayField;
            }
            set {
                this.offInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <summary>
        /// Reuses PersonName_CType under the AliasCustName element name, and a null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public PersonName_CType AliasCustName {
            get {
                return this.aliasCustNameField;
            }
            set {
                this.aliasCustNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public ClsRsnCode_Type ClsRsnCode {
            get {
                return this.clsRsnCodeField;
            }
            set {
                this.clsRsnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public BrandCode_Type BrandCode {
            get {
                return this.brandCodeField;
            }
            set {
                this.brandCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_9_CType Ver_9 {
            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
            }
        }
        
        /// <summary>
        /// Collects unknown TPG-namespace elements and re-emits them last, so newer message fields
        /// survive a read and write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=34)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Groups federal and state withholding for a deposit. Either part may be absent from the
    /// message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepTaxInfo_CType {
        
        private FedWith_CType fedWithField;
        
        private StateWith_CType stateWithField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWith_CType FedWith {
            get {
                return this.fedWithField;
            }
            set {
                this.fedWithField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StateWith_CType StateWith {
            get {
                return this.stateWithField;
            }
            set {
                this.stateWithField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// This uses the same trailing catch-all pattern as TrnTotInfo_CType. Its Order must stay
        /// last after FedWith, StateWith and Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// One description entry, used by both debit and credit description lists in the transfer
    /// record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftDescInfo_CType {
        private EftDesc_Type eftDescField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EftDesc_Type EftDesc {
            get { return this.eftDescField; }
            set { this.eftDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }

        /// <summary>
        /// Holds later-version elements after Ver_1 so they are kept instead of being dropped on
        /// deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }

    /// <summary>
    /// This record holds the fee and cost accounting data for a loan. Each child element's position
    /// is fixed by its Order value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FASB91InfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Several fields use shared types such as BrCode_Type and PmtAmt_Type rather than
        /// FASB91-specific ones. Changing one of those shared types changes this record as well.
        /// </summary>
        private FASB91LOC_Type fASB91LOCField;
        
        private FASB91TypeCode_Type fASB91TypeCodeField;
        
        private FASB91AmrtzCode_Type fASB91AmrtzCodeField;
        
        private FASB91AutoChg_Type fASB91AutoChgField;
        
        private FASB91AmrtzSoldCode_Type fASB91AmrtzSoldCodeField;
        
        private FASB91Fee_Type fASB91FeeField;
        
        private FASB91Cost_Type fASB91CostField;
        
        private FASB91OrigDt_Type fASB91OrigDtField;
        
        private FASB91MatDt_Type fASB91MatDtField;
        
        private FirstPmtDt_Type fASB91FirstPmtDtField;
        
        private PmtDayOfMonth_Type fASB91PmtDayOfMonthField;
        
        private FASB91AmrtzTerm_Type fASB91AmrtzTermField;
        
        private FASB91AmrtzTermUnit_Type fASB91AmrtzTermUnitField;
        
        private FASB91Proceed_Type fASB91ProceedField;
        
        private SemiDay1_Type fASB91SemiDay1Field;
        
        private SemiDay2_Type fASB91SemiDay2Field;
        
        private PmtAmt_Type fASB91PmtAmtField;
        
        private IntRate_Type fASB91IntRateField;
        
        private FASB91OddDayCode_Type fASB91OddDayCodeField;
        
        private BrCode_Type fASB91BrCodeField;
        
        private CustId_Type fASB91CustIdField;
        
        private GLCostCtr_Type fASB91GLCostCtrField;
        
        private GLProdCode_Type fASB91GLProdCodeField;
        
        private ProdCode_Type fASB91ProdCodeField;
        
        private GroupCode_Type fASB91GroupCodeField;
        
        private LastMainDt_Type fASB91LastMainDtField;
        
        private FASB91RptFee_Type fASB91RptFeeField;
        
        private FASB91Yield_Type fASB91YieldField;
        
        private Ver_1_CType ver_1Field;
        
        private FASB91NxtProcDt_Type fASB91NxtProcDtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer requires Order on every element member once any member uses it. A new
        /// member needs an Order value, or serialization fails at runtime.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FASB91LOC_Type FASB91LOC {
            get {
                return this.fASB91LOCField;
            }
            set {
                this.fASB91LOCField = value;
                // A set with no subscribers only stores the value. The event fires after the field
                // is assigned, so handlers read the new value.
                this.RaisePropertyChanged("FASB91LOC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FASB91TypeCode_Type FASB91TypeCode {
            get {
                return this.fASB91TypeCodeField;
            }
            set {
                this.fASB91TypeCodeField = value;
                this.RaisePropertyChanged("FASB91TypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FASB91AmrtzCode_Type FASB91AmrtzCode {
            get {
                return this.fASB91AmrtzCodeField;
            }
            set {
                this.fASB91AmrtzCodeField = value;
                this.RaisePropertyChanged("FASB91AmrtzCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public FASB91AutoChg_Type FASB91AutoChg {
            get {
                return this.fASB91AutoChgField;
            }
            set {
                this.fASB91AutoChgField = value;
                this.RaisePropertyChanged("FASB91AutoChg");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FASB91AmrtzSoldCode_Type FASB91AmrtzSoldCode {
            get {
                return this.fASB91AmrtzSoldCodeField;
            }
            set {
                this.fASB91AmrtzSoldCodeField = value;
                this.RaisePropertyChanged("FASB91AmrtzSoldCode");
            }
        }
        
        /// <summary>
        /// The amount is held in FASB91Fee_Type.Value, a decimal. Whether it is absent is shown
        /// only by its JHANull marker or by this property being null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FASB91Fee_Type FASB91Fee {
            get {
                return this.fASB91FeeField;
            }
            set {
                this.fASB91FeeField = value;
                this.RaisePropertyChanged("FASB91Fee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FASB91Cost_Type FASB91Cost {
            get {
                return this.fASB91CostField;
            }
            set {
                this.fASB91CostField = value;
                this.RaisePropertyChanged("FASB91Cost");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FASB91OrigDt_Type FASB91OrigDt {
            get {
                return this.fASB91OrigDtField;
            }
            set {
                this.fASB91OrigDtField = value;
                this.RaisePropertyChanged("FASB91OrigDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FASB91MatDt_Type FASB91MatDt {
            get {
                return this.fASB91MatDtField;
            }
            set {
                this.fASB91MatDtField = value;
                this.RaisePropertyChanged("FASB91MatDt");
            }
        }
        
        /// <summary>
        /// The element is named FASB91FirstPmtDt in XML, but its content type is the shared
        /// FirstPmtDt_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FirstPmtDt_Type FASB91FirstPmtDt {
            get {
                return this.fASB91FirstPmtDtField;
            }
            set {
                this.fASB91FirstPmtDtField = value;
                this.RaisePropertyChanged("FASB91FirstPmtDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public PmtDayOfMonth_Type FASB91PmtDayOfMonth {
            get {
                return this.fASB91PmtDayOfMonthField;
            }
            set {
                this.fASB91PmtDayOfMonthField = value;
                this.RaisePropertyChanged("FASB91PmtDayOfMonth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public FASB91AmrtzTerm_Type FASB91AmrtzTerm {
            get {
                return this.fASB91AmrtzTermField;
            }
            set {
                this.fASB91AmrtzTermField = value;
                this.RaisePropertyChanged("FASB91AmrtzTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public FASB91AmrtzTermUnit_Type FASB91AmrtzTermUnit {
            get {
                return this.fASB91AmrtzTermUnitField;
            }
            set {
                this.fASB91AmrtzTermUnitField = value;
                this.RaisePropertyChanged("FASB91AmrtzTermUnit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public FASB91Proceed_Type FASB91Proceed {
            get {
                return this.fASB91ProceedField;
            }
            set {
                this.fASB91ProceedField = value;
                this.RaisePropertyChanged("FASB91Proceed");
            }
        }
        
        /// <summary>
        /// SemiDay1 and SemiDay2 are separate elements at Orders 14 and 15. Swapping their Order
        /// values would swap their positions on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public SemiDay1_Type FASB91SemiDay1 {
            get {
                return this.fASB91SemiDay1Field;
            }
            set {
                this.fASB91SemiDay1Field = value;
                this.RaisePropertyChanged("FASB91SemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SemiDay2_Type FASB91SemiDay2 {
            get {
                return this.fASB91SemiDay2Field;
            }
            set {
                this.fASB91SemiDay2Field = value;
                this.RaisePropertyChanged("FASB91SemiDay2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public PmtAmt_Type FASB91PmtAmt {
            get {
                return this.fASB91PmtAmtField;
            }
            set {
                this.fASB91PmtAmtField = value;
                this.RaisePropertyChanged("FASB91PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public IntRate_Type FASB91IntRate {
            get {
                return this.fASB91IntRateField;
            }
            set {
                this.fASB91IntRateField = value;
                this.RaisePropertyChanged("FASB91IntRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public FASB91OddDayCode_Type FASB91OddDayCode {
            get {
                return this.fASB91OddDayCodeField;
            }
            set {
                this.fASB91OddDayCodeField = value;
                this.RaisePropertyChanged("FASB91OddDayCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public BrCode_Type FASB91BrCode {
            get {
                return this.fASB91BrCodeField;
            }
            set {
                this.fASB91BrCodeField = value;
                this.RaisePropertyChanged("FASB91BrCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public CustId_Type FASB91CustId {
            get {
                return this.fASB91CustIdField;
            }
            set {
                this.fASB91CustIdField = value;
                this.RaisePropertyChanged("FASB91CustId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public GLCostCtr_Type FASB91GLCostCtr {
            get {
                return this.fASB91GLCostCtrField;
            }
            set {
                this.fASB91GLCostCtrField = value;
                this.RaisePropertyChanged("FASB91GLCostCtr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public GLProdCode_Type FASB91GLProdCode {
            get {
                return this.fASB91GLProdCodeField;
            }
            set {
                this.fASB91GLProdCodeField = value;
                this.RaisePropertyChanged("FASB91GLProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public ProdCode_Type FASB91ProdCode {
            get {
                return this.fASB91ProdCodeField;
            }
            set {
                this.fASB91ProdCodeField = value;
                this.RaisePropertyChanged("FASB91ProdCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public GroupCode_Type FASB91GroupCode {
            get {
                return this.fASB91GroupCodeField;
            }
            set {
                this.fASB91GroupCodeField = value;
                this.RaisePropertyChanged("FASB91GroupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public LastMainDt_Type FASB91LastMainDt {
            get {
                return this.fASB91LastMainDtField;
            }
            set {
                this.fASB91LastMainDtField = value;
                this.RaisePropertyChanged("FASB91LastMainDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public FASB91RptFee_Type FASB91RptFee {
            get {
                return this.fASB91RptFeeField;
            }
            set {
                this.fASB91RptFeeField = value;
                this.RaisePropertyChanged("FASB91RptFee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public FASB91Yield_Type FASB91Yield {
            get {
                return this.fASB91YieldField;
            }
            set {
                this.fASB91YieldField = value;
                this.RaisePropertyChanged("FASB91Yield");
            }
        }
        
        /// <summary>
        /// This member has no IsNullable, so a null is omitted from the XML rather than written as
        /// xsi:nil. The same applies to FASB91NxtProcDt and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// FASB91NxtProcDt comes after Ver_1. A reader therefore finds it only once the Ver_1
        /// element has been passed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public FASB91NxtProcDt_Type FASB91NxtProcDt {
            get {
                return this.fASB91NxtProcDtField;
            }
            set {
                this.fASB91NxtProcDtField = value;
                this.RaisePropertyChanged("FASB91NxtProcDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Any must stay last, at Order 31. It catches unmatched elements in this namespace that
        /// appear after the named ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=31)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The local copy keeps a subscriber that unsubscribes on another thread from causing a
            // null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, e);
            }
        }
    }

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class FHLBSICInfo_CType
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
    public FHLBSICTxt_Type FHLBSICTxt { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
    public FHLBSIC_Type FHLBSIC { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public Ver_1_CType Ver_1 { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    public System.Xml.XmlElement[] Any { get; set; }
  }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FedWith_CType {
        
        private FedWithCode_Type fedWithCodeField;
        
        private FedWithDesc_Type fedWithDescField;
        
        private FedWithEffDt_Type fedWithEffDtField;
        
        private FedWithAltAcctId_Type fedWithAltAcctIdField;
        
        private FedWithAltAcctType_Type fedWithAltAcctTypeField;
        
        private FedWithAltRate_Type fedWithAltRateField;
        
        private FedWithFixAmt_Type fedWithFixAmtField;
        
        private FedWithMTD_Type fedWithMTDField;
        
        private FedWithQTD_Type fedWithQTDField;
        
        private FedWithYTD_Type fedWithYTDField;
        
        private FedWithLastYR_Type fedWithLastYRField;
        
        private Ver_1_CType ver_1Field;
        
        private FedWithCycleAmt_Type fedWithCycleAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true makes a null FedWithCode serialize as an element with xsi:nil="true"
        /// rather than being omitted. On read, a nil element gives null. This applies to every
        /// member up to FedWithLastYR.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public FedWithCode_Type FedWithCode {
            get {
                return this.fedWithCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public FedWithDesc_Type FedWithDesc {
            get {
                return this.fedWithDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public FedWithEffDt_Type FedWithEffDt {
            get {
                return this.fedWithEffDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithEffDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public FedWithAltAcctId_Type FedWithAltAcctId {
            get {
                return this.fedWithAltAcctIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltAcctIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public FedWithAltAcctType_Type FedWithAltAcctType {
            get {
                return this.fedWithAltAcctTypeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltAcctTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public FedWithAltRate_Type FedWithAltRate {
            get {
                return this.fedWithAltRateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithAltRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public FedWithFixAmt_Type FedWithFixAmt {
            get {
                return this.fedWithFixAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithFixAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public FedWithMTD_Type FedWithMTD {
            get {
                return this.fedWithMTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithMTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public FedWithQTD_Type FedWithQTD {
            get {
                return this.fedWithQTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithQTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public FedWithYTD_Type FedWithYTD {
            get {
                return this.fedWithYTDField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithYTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FedWithLastYR_Type FedWithLastYR {
            get {
                return this.fedWithLastYRField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithLastYRField = value;
            }
        }

        /// <summary>
        /// Unlike the FedWith* members above, Ver_1, FedWithCycleAmt and Ver_2 are not nullable.
        /// When null they are simply omitted, and no xsi:nil is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public FedWithCycleAmt_Type FedWithCycleAmt {
            get {
                return this.fedWithCycleAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.fedWithCycleAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Any must remain the highest Order (14). Elements added to the schema after Ver_2 arrive
        /// here until a named member is declared for them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HouseHoldDebtorInfo_CType : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The debtor's name, birth date and tax id are written in this order, 0 to 2, ahead of the
		/// reporting codes.
		/// </summary>
		[XmlElement(Order = 0)]
		public PersonName_CType DebtorName
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 1)]
		public BirthDt_Type DebtorBirthDt
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 2)]
		public TaxId_Type DebtorTaxId
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 3)]
		public ECOACode_Type ECOACode
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 4)]
		public BnkRptcyFileCode_Type BnkRptcyFileCode
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 5)]
		public CrBurTranCode_Type CrBurTranCode
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 6)]
		public CrBurTranDesc_Type CrBurTranDesc
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 7)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This catch-all sits after Ver_1 at Order 8. Any new named member must take an Order
		/// below it to keep the sequence.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		public XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class HousingInfo_CType
    {
        /// <summary>
        /// Every child element carries an Order, so XmlSerializer reads and writes them as a fixed
        /// sequence numbered 0 to 7. Once any member of a class uses Order, all serialized members
        /// must have one, or building the serializer throws InvalidOperationException. A new member
        /// therefore needs its own Order, and renumbering changes the sequence expected on the
        /// wire.
        /// </summary>
        private HousingInfoTxt_Type housingInfoTxtField;

        private NumBdrm_Type numBdrmField;

        private NumRentalUnit_Type numRentalUnitField;

        private RentUtlAmt_Type rentUtlAmtField;

        private UnitOwnerCode_Type unitOwnerCodeField;

        private UnitOwnerDesc_Type unitOwnerDescField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds the unmatched elements in document order. A null array writes nothing after Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public HousingInfoTxt_Type HousingInfoTxt
        {
            get
            {
                return this.housingInfoTxtField;
            }
            // IsNullable = true makes a null property come out as an empty element marked
            // xsi:nil="true" instead of being left out. On reading, an element marked that way
            // yields null, not an instance with empty text.
            set
            {
                this.housingInfoTxtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public NumBdrm_Type NumBdrm
        {
            get
            {
                return this.numBdrmField;
            }
            set
            {
                this.numBdrmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public NumRentalUnit_Type NumRentalUnit
        {
            get
            {
                return this.numRentalUnitField;
            }
            set
            {
                this.numRentalUnitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public RentUtlAmt_Type RentUtlAmt
        {
            get
            {
                return this.rentUtlAmtField;
            }
            set
            {
                this.rentUtlAmtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public UnitOwnerCode_Type UnitOwnerCode
        {
            get
            {
                return this.unitOwnerCodeField;
            }
            set
            {
                this.unitOwnerCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public UnitOwnerDesc_Type UnitOwnerDesc
        {
            get
            {
                return this.unitOwnerDescField;
            }
            set
            {
                this.unitOwnerDescField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            // Unlike the members before it, this one has no IsNullable, so a null value omits the
            // element entirely and never writes xsi:nil.
            set
            {
                this.ver_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            // Receives elements in the jXchange TPG namespace that match none of the named members
            // above. It sits last at Order 7, so such elements are expected after Ver_1. Moving it
            // earlier would change where the reader looks for them. Elements from other namespaces
            // are not captured here.
            set
            {
                this.anyField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncXtendElemInfo_CType {
        
        private XtendElem_Type xtendElemField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable makes a null XtendElem appear as a nil element rather than being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public XtendElem_Type XtendElem {
            get {
                return this.xtendElemField;
            }
            set { this.xtendElemField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set { this.ver_1Field = value; }
        }
        
        /// <summary>
        /// Holds extra jXchange-namespace elements after Ver_1. It must remain the last ordered
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set { this.anyField = value; }
        }
    }

  /// <remarks/>
  [Serializable]
  [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class LnFeeInfoRec_CType : INotifyPropertyChanged
  {
    /// <summary>
    /// Every member has an Order, and XmlSerializer requires that once any member uses Order.
    /// Elements are written and expected in ascending Order from 0 to 16. New members need a unique
    /// Order, or serialization fails.
    /// </summary>
    private LnFeeText_Type lnFeeTextField;
    private LnFeeCode_Type lnFeeCodeField;
    private LnFeeAmt_Type lnFeeAmtField;
    private LnFeeAssmntDt_Type lnFeeAssmntDtField;
    private LnFeeFreq_Type lnFeeFreqField;
    private LnFeeFreqUnits_Type lnFeeFreqUnitsField;
    private LnFeeDayOfMonth_Type lnFeeDayOfMonthField;
    private LnFeeChgCode_Type lnFeeChgCodeField;
    private Ver_1_CType ver_1Field;
    private NxtPayDt_Type lnFeeNxtPayDtField;
    private LastPmtDt_Type lnFeeLastPmtDtField;
    private LnFeeRemAmt_Type lnFeeRemAmtField;
    private LnFeeCaplze_Type lnFeeCaplzeField;
    private LnFeeId_Type lnFeeIdField;
    private LnFeeStat_Type lnFeeStatField;
    private Ver_2_CType ver_2Field;
    /// <summary>
    /// Any is last at Order 16. It collects any other elements in the jxchange namespace that
    /// follow Ver_2 when reading, and writes them back out. This keeps unknown content through a
    /// round trip.
    /// </summary>
    private XmlElement[] anyField;

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 0)]
    public LnFeeText_Type LnFeeText { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 1)]
    public LnFeeCode_Type LnFeeCode { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 2)]
    public LnFeeAmt_Type LnFeeAmt { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 3)]
    public LnFeeAssmntDt_Type LnFeeAssmntDt { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 4)]
    public LnFeeFreq_Type LnFeeFreq { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 5)]
    public LnFeeFreqUnits_Type LnFeeFreqUnits { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 6)]
    public LnFeeDayOfMonth_Type LnFeeDayOfMonth { set; private get; }

    /// <remarks/>
    [XmlElement(IsNullable = true, Order = 7)]
    public LnFeeChgCode_Type LnFeeChgCode { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 8)]
    public Ver_1_CType Ver_1 { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 9)]
    public NxtPayDt_Type LnFeeNxtPayDt { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 10)]
    public LastPmtDt_Type LnFeeLastPmtDt { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 11)]
    public LnFeeRemAmt_Type LnFeeRemAmt { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 12)]
    public LnFeeCaplze_Type LnFeeCaplze { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 13)]
    public LnFeeId_Type LnFeeId { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 14)]
    public LnFeeStat_Type LnFeeStat { set; private get; }

    /// <remarks/>
    [XmlElement(Order = 15)]
    public Ver_2_CType Ver_2 { set; private get; }

    /// <remarks/>
    [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
    public XmlElement[] Any { set; private get; }

    /// <remarks/>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <remarks/>
    protected void RaisePropertyChanged(string propertyName) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
  }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPastDueInfo_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// Each property below maps to one child element named after the property. Renaming a
        /// property therefore changes the element name on the wire as well as the notification
        /// name.
        /// </summary>
        private PastDue90YTD_Type pastDue90YTDField;
        private PastDue90LTD_Type pastDue90LTDField;
        private PastDue90LastYr_Type pastDue90LastYrField;
        private PastDue60YTD_Type pastDue60YTDField;
        private PastDue60LTD_Type pastDue60LTDField;
        private PastDue60LastYr_Type pastDue60LastYrField;
        private PastDue30YTD_Type pastDue30YTDField;
        private PastDue30LTD_Type pastDue30LTDField;
        private PastDue30LastYr_Type pastDue30LastYrField;
        private PastDue180YTD_Type pastDue180YTDField;
        private PastDue180LTD_Type pastDue180LTDField;
        private PastDue180LastYr_Type pastDue180LastYrField;
        private PastDue150YTD_Type pastDue150YTDField;
        private PastDue150LTD_Type pastDue150LTDField;
        private PastDue150LastYr_Type pastDue150LastYrField;
        private PastDue120YTD_Type pastDue120YTDField;
        private PastDue120LTD_Type pastDue120LTDField;
        private PastDue120LastYr_Type pastDue120LastYrField;
        private PastDue10YTD_Type pastDue10YTDField;
        private PastDue10LTD_Type pastDue10LTDField;
        private PastDue10LastYr_Type pastDue10LastYrField;
        private Ver_1_CType ver_1Field;
        /// <summary>
        /// PastDueArray is the only collection member here. Its entries are PastDueInfo_CType
        /// objects, which are separate from the per-bucket count types above.
        /// </summary>
        private PastDueInfo_CType[] pastDueArrayField;
        private Ver_2_CType ver_2Field;
        private DlqConDt_Type dlqConDtField;
        private Ver_3_CType ver_3Field;
        /// <summary>
        /// This field receives child elements that no other member claims, so it must stay the last
        /// member in element order.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 0)]
        public PastDue90YTD_Type PastDue90YTD
        {
            // The Order values fix the sequence in which children are written. The buckets run 90,
            // 60, 30, 180, 150, 120, 10 rather than in numeric order, and sorting or renumbering
            // them changes the element order on the wire. Once one member has Order, XmlSerializer
            // requires it on every element member of the class, so any new member needs its own
            // Order value as well.
            get
            {
                return this.pastDue90YTDField;
            }
            // With IsNullable = true, a null here is written as an empty element marked
            // xsi:nil="true" rather than left out, and such an element reads back as null. The
            // same holds for every PastDue bucket through Order 20.
            set
            {
                // Only replacing the whole child object raises this event. A change to the child's
                // own Value raises PropertyChanged on the child, not on this container.
                this.pastDue90YTDField = value;
                this.RaisePropertyChanged("PastDue90YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 1)]
        public PastDue90LTD_Type PastDue90LTD
        {
            get
            {
                return this.pastDue90LTDField;
            }
            set
            {
                this.pastDue90LTDField = value;
                this.RaisePropertyChanged("PastDue90LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 2)]
        public PastDue90LastYr_Type PastDue90LastYr
        {
            get
            {
                return this.pastDue90LastYrField;
            }
            set
            {
                this.pastDue90LastYrField = value;
                this.RaisePropertyChanged("PastDue90LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 3)]
        public PastDue60YTD_Type PastDue60YTD
        {
            get
            {
                return this.pastDue60YTDField;
            }
            set
            {
                this.pastDue60YTDField = value;
                this.RaisePropertyChanged("PastDue60YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 4)]
        public PastDue60LTD_Type PastDue60LTD
        {
            get
            {
                return this.pastDue60LTDField;
            }
            set
            {
                this.pastDue60LTDField = value;
                this.RaisePropertyChanged("PastDue60LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 5)]
        public PastDue60LastYr_Type PastDue60LastYr
        {
            get
            {
                return this.pastDue60LastYrField;
            }
            set
            {
                this.pastDue60LastYrField = value;
                this.RaisePropertyChanged("PastDue60LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 6)]
        public PastDue30YTD_Type PastDue30YTD
        {
            get
            {
                return this.pastDue30YTDField;
            }
            set
            {
                this.pastDue30YTDField = value;
                this.RaisePropertyChanged("PastDue30YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 7)]
        public PastDue30LTD_Type PastDue30LTD
        {
            get
            {
                return this.pastDue30LTDField;
            }
            set
            {
                this.pastDue30LTDField = value;
                this.RaisePropertyChanged("PastDue30LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 8)]
        public PastDue30LastYr_Type PastDue30LastYr
        {
            get
            {
                return this.pastDue30LastYrField;
            }
            set
            {
                this.pastDue30LastYrField = value;
                this.RaisePropertyChanged("PastDue30LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 9)]
        public PastDue180YTD_Type PastDue180YTD
        {
            get
            {
                return this.pastDue180YTDField;
            }
            set
            {
                this.pastDue180YTDField = value;
                this.RaisePropertyChanged("PastDue180YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 10)]
        public PastDue180LTD_Type PastDue180LTD
        {
            get
            {
                return this.pastDue180LTDField;
            }
            set
            {
                this.pastDue180LTDField = value;
                this.RaisePropertyChanged("PastDue180LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 11)]
        public PastDue180LastYr_Type PastDue180LastYr
        {
            get
            {
                return this.pastDue180LastYrField;
            }
            set
            {
                this.pastDue180LastYrField = value;
                this.RaisePropertyChanged("PastDue180LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 12)]
        public PastDue150YTD_Type PastDue150YTD
        {
            get
            {
                return this.pastDue150YTDField;
            }
            set
            {
                this.pastDue150YTDField = value;
                this.RaisePropertyChanged("PastDue150YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 13)]
        public PastDue150LTD_Type PastDue150LTD
        {
            get
            {
                return this.pastDue150LTDField;
            }
            set
            {
                this.pastDue150LTDField = value;
                this.RaisePropertyChanged("PastDue150LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 14)]
        public PastDue150LastYr_Type PastDue150LastYr
        {
            get
            {
                return this.pastDue150LastYrField;
            }
            set
            {
                this.pastDue150LastYrField = value;
                this.RaisePropertyChanged("PastDue150LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 15)]
        public PastDue120YTD_Type PastDue120YTD
        {
            get
            {
                return this.pastDue120YTDField;
            }
            set
            {
                this.pastDue120YTDField = value;
                this.RaisePropertyChanged("PastDue120YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 16)]
        public PastDue120LTD_Type PastDue120LTD
        {
            get
            {
                return this.pastDue120LTDField;
            }
            set
            {
                this.pastDue120LTDField = value;
                this.RaisePropertyChanged("PastDue120LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 17)]
        public PastDue120LastYr_Type PastDue120LastYr
        {
            get
            {
                return this.pastDue120LastYrField;
            }
            set
            {
                this.pastDue120LastYrField = value;
                this.RaisePropertyChanged("PastDue120LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 18)]
        public PastDue10YTD_Type PastDue10YTD
        {
            get
            {
                return this.pastDue10YTDField;
            }
            set
            {
                this.pastDue10YTDField = value;
                this.RaisePropertyChanged("PastDue10YTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 19)]
        public PastDue10LTD_Type PastDue10LTD
        {
            get
            {
                return this.pastDue10LTDField;
            }
            set
            {
                this.pastDue10LTDField = value;
                this.RaisePropertyChanged("PastDue10LTD");
            }
        }

        /// <remarks/>
        [XmlElement(IsNullable = true, Order = 20)]
        public PastDue10LastYr_Type PastDue10LastYr
        {
            get
            {
                return this.pastDue10LastYrField;
            }
            set
            {
                this.pastDue10LastYrField = value;
                this.RaisePropertyChanged("PastDue10LastYr");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 21)]
        public Ver_1_CType Ver_1
        {
            // There is no IsNullable here, so a null Ver_1 is left out entirely rather than
            // written as nil. The same holds for Ver_2, DlqConDt and Ver_3.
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

        /// <remarks/>
        [XmlArray(Order = 22)]
        [XmlArrayItem("PastDueInfo", IsNullable = false)]
        public PastDueInfo_CType[] PastDueArray
        {
            // The array is written as a PastDueArray wrapper element with one PastDueInfo child
            // per entry. A null array leaves the wrapper out.
            get
            {
                return this.pastDueArrayField;
            }
            // Assigning a new array raises the event. Changing an entry inside the existing array
            // does not, so callers must assign a fresh array to notify listeners.
            set
            {
                this.pastDueArrayField = value;
                this.RaisePropertyChanged("PastDueArray");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 23)]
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

        /// <remarks/>
        [XmlElement(Order = 24)]
        public DlqConDt_Type DlqConDt
        {
            // DlqConDt sits between Ver_2 and Ver_3 in element order. Moving its Order value
            // changes where it appears among the trailing members.
            get
            {
                return this.dlqConDtField;
            }
            set
            {
                this.dlqConDtField = value;
                this.RaisePropertyChanged("DlqConDt");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 25)]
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

        /// <remarks/>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 26)]
        public System.Xml.XmlElement[] Any
        {
            // Only unmatched child elements in the jxchange namespace are collected here. Because
            // this member holds the highest Order, trailing unknown elements are kept and written
            // back out instead of being dropped.
            get
            {
                return this.anyField;
            }
            // As with PastDueArray, only assigning a new array notifies. Editing the entries of
            // the array in place raises nothing.
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// This event reports replacements of this container's own members only. Listeners that
        /// need count changes must also subscribe to each child object, and re-subscribe whenever a
        /// child is replaced.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Like the helper in each count type, this runs handlers synchronously. A handler that
        /// throws propagates out of the setter after the field has already been assigned.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate before the null check avoids a null call if the last handler is
            // removed on another thread between the check and the invocation.
            var propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One loan payment schedule entry. The elements are written in Order 0 to 17. Ver_1 and Ver_2
    /// mark where later schema versions add fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtSchedInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PmtTerm_Type pmtTermField;
        
        private PmtTermUnits_Type pmtTermUnitsField;
        
        private SemiDay1_Type semiDay1Field;
        
        private SemiDay2_Type semiDay2Field;
        
        private PmtSchedNum_Type pmtSchedNumField;
        
        private PmtCode_Type pmtCodeField;
        
        private PIAmt_Type pIAmtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private EscrwPmtAmt_Type escrwPmtAmtField;
        
        private StartDt_Type pmtStartDtField;
        
        private EndDt_Type pmtEndDtField;
        
        private Term_CType repPmtSchedTermField;
        
        private SuspPmtSchedCode_Type suspPmtSchedCodeField;
        
        private RepPmtSchedNum_Type repPmtSchedNumField;
        
        private Ver_1_CType ver_1Field;
        
        private NumPmtsPaid_Type numPmtsPaidField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable=true, a null value is written as an element marked nil instead of being
        /// left out. Only PmtSchedNum, RepPmtSchedTerm, Ver_1, NumPmtsPaid and Ver_2 are left out
        /// when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public PmtTerm_Type PmtTerm {
            get {
                return this.pmtTermField;
            }
            set {
                this.pmtTermField = value;
                this.RaisePropertyChanged("PmtTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public PmtTermUnits_Type PmtTermUnits {
            get {
                return this.pmtTermUnitsField;
            }
            set {
                this.pmtTermUnitsField = value;
                this.RaisePropertyChanged("PmtTermUnits");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SemiDay1_Type SemiDay1 {
            get {
                return this.semiDay1Field;
            }
            set {
                this.semiDay1Field = value;
                this.RaisePropertyChanged("SemiDay1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public SemiDay2_Type SemiDay2 {
            get {
                return this.semiDay2Field;
            }
            set {
                this.semiDay2Field = value;
                this.RaisePropertyChanged("SemiDay2");
            }
        }
        
        /// <summary>
        /// No IsNullable here, so a null PmtSchedNum is left out entirely rather than sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PmtSchedNum_Type PmtSchedNum {
            get {
                return this.pmtSchedNumField;
            }
            set {
                this.pmtSchedNumField = value;
                this.RaisePropertyChanged("PmtSchedNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public PmtCode_Type PmtCode {
            get {
                return this.pmtCodeField;
            }
            set {
                this.pmtCodeField = value;
                this.RaisePropertyChanged("PmtCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public PIAmt_Type PIAmt {
            get {
                return this.pIAmtField;
            }
            set {
                this.pIAmtField = value;
                this.RaisePropertyChanged("PIAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
                this.RaisePropertyChanged("PmtAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public EscrwPmtAmt_Type EscrwPmtAmt {
            get {
                return this.escrwPmtAmtField;
            }
            set {
                this.escrwPmtAmtField = value;
                this.RaisePropertyChanged("EscrwPmtAmt");
            }
        }
        
        /// <summary>
        /// The date types write only the date part, for example 2020-01-15. The time of day in the
        /// DateTime is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public StartDt_Type PmtStartDt {
            get {
                return this.pmtStartDtField;
            }
            set {
                this.pmtStartDtField = value;
                this.RaisePropertyChanged("PmtStartDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public EndDt_Type PmtEndDt {
            get {
                return this.pmtEndDtField;
            }
            set {
                this.pmtEndDtField = value;
                this.RaisePropertyChanged("PmtEndDt");
            }
        }
        
        /// <summary>
        /// Left out when null; the neighbouring members are written as nil instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Term_CType RepPmtSchedTerm {
            get {
                return this.repPmtSchedTermField;
            }
            set {
                this.repPmtSchedTermField = value;
                this.RaisePropertyChanged("RepPmtSchedTerm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public SuspPmtSchedCode_Type SuspPmtSchedCode {
            get {
                return this.suspPmtSchedCodeField;
            }
            set {
                this.suspPmtSchedCodeField = value;
                this.RaisePropertyChanged("SuspPmtSchedCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public RepPmtSchedNum_Type RepPmtSchedNum {
            get {
                return this.repPmtSchedNumField;
            }
            set {
                this.repPmtSchedNumField = value;
                this.RaisePropertyChanged("RepPmtSchedNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// NumPmtsPaid comes after Ver_1 and before Ver_2, so it belongs to the first version
        /// extension.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public NumPmtsPaid_Type NumPmtsPaid {
            get {
                return this.numPmtsPaidField;
            }
            set {
                this.numPmtsPaidField = value;
                this.RaisePropertyChanged("NumPmtsPaid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Catch-all in the service namespace; it must keep the highest Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRegRptInfo_CType {
        
        private StdIndustCode_Type stdIndustCodeField;
        
        private NAICSCode_Type nAICSCodeField;
        
        private MltryApp_Type mltryAppField;
        
        private GroupCode_Type groupCodeField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private CRARec_CType cRARecField;
        
        private CallRptCode_Type callRptCodeField;
        
        private Req1098_Type req1098Field;
        
        private Ver_1_CType ver_1Field;
        
        private ExclRealEstateRptCode_Type exclRealEstateRptCodeField;
        
        private SBAGuarPct_Type sBAGuarPctField;
        
        private HMDARpt_Type hMDARptField;
        
        private ARGOProdCode_Type aRGOProdCodeField;
        
        private RegLTVCode_Type regLTVCodeField;
        
        private SrLienAmt_Type srLienAmtField;
        
        private SrLienOrigAmt_Type srLienOrigAmtField;
        
        private RegRiskId_Type regRiskIdField;
        
        private SBAGuarId_Type sBAGuarIdField;
        
        private SBABasisPts_Type sBABasisPtsField;
        
        private RegSeniorLienCode_Type regSeniorLienCodeField;
        
        private RegRptConvARMCode_Type regRptConvARMCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private SCRANotCode_Type sCRANotCodeField;
        
        private SCRABegDt_Type sCRABegDtField;
        
        private SCRAEndDt_Type sCRAEndDtField;
        
        private LnAppId_Type lnAppIdField;
        
        private SBAApprvDt_Type sBAApprvDtField;
        
        private Ver_3_CType ver_3Field;
        
        private RiskRateDt_Type riskRateDtField;
        
        private RiskRateCalcAmt_Type riskRateCalcAmtField;
        
        private LnRiskRateInfoRec_CType[] lnRiskRateArrayField;
        
        private Ver_4_CType ver_4Field;
        
        private SBACycleStat_Type sBACycleStatField;
        
        private SBAPrevStat_Type sBAPrevStatField;
        
        private RightToCureNotCnt_Type rightToCureNotCntField;
        
        private Ver_5_CType ver_5Field;
        
        private LienPositCode_Type lienPositCodeField;
        
        private Ver_6_CType ver_6Field;
        
        private MltryLnActType_Type mltryLnActTypeField;
        
        private Ver_7_CType ver_7Field;
        
        private FraudSusType_Type fraudSusTypeField;
        
        private Ver_8_CType ver_8Field;
        
        private LnUnvId_Type lnUnvIdField;
        
        private Ver_9_CType ver_9Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public StdIndustCode_Type StdIndustCode {
            get {
                return this.stdIndustCodeField;
            }
            set {
                this.stdIndustCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public NAICSCode_Type NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MltryApp_Type MltryApp {
            get {
                return this.mltryAppField;
            }
            set {
                this.mltryAppField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public GroupCode_Type GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CRARec_CType CRARec {
            get {
                return this.cRARecField;
            }
            set {
                this.cRARecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public CallRptCode_Type CallRptCode {
            get {
                return this.callRptCodeField;
            }
            set {
                this.callRptCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public Req1098_Type Req1098 {
            get {
                return this.req1098Field;
            }
            set {
                this.req1098Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ExclRealEstateRptCode_Type ExclRealEstateRptCode {
            get {
                return this.exclRealEstateRptCodeField;
            }
            set {
                this.exclRealEstateRptCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public SBAGuarPct_Type SBAGuarPct {
            get {
                return this.sBAGuarPctField;
            }
            set {
                this.sBAGuarPctField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public HMDARpt_Type HMDARpt {
            get {
                return this.hMDARptField;
            }
            set {
                this.hMDARptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public ARGOProdCode_Type ARGOProdCode {
            get {
                return this.aRGOProdCodeField;
            }
            set {
                this.aRGOProdCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public RegLTVCode_Type RegLTVCode {
            get {
                return this.regLTVCodeField;
            }
            set {
                this.regLTVCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public SrLienAmt_Type SrLienAmt {
            get {
                return this.srLienAmtField;
            }
            set {
                this.srLienAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public SrLienOrigAmt_Type SrLienOrigAmt {
            get {
                return this.srLienOrigAmtField;
            }
            set {
                this.srLienOrigAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public RegRiskId_Type RegRiskId {
            get {
                return this.regRiskIdField;
            }
            set {
                this.regRiskIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SBAGuarId_Type SBAGuarId {
            get {
                return this.sBAGuarIdField;
            }
            set {
                this.sBAGuarIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public SBABasisPts_Type SBABasisPts {
            get {
                return this.sBABasisPtsField;
            }
            set {
                this.sBABasisPtsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public RegSeniorLienCode_Type RegSeniorLienCode {
            get {
                return this.regSeniorLienCodeField;
            }
            set {
                this.regSeniorLienCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public RegRptConvARMCode_Type RegRptConvARMCode {
            get {
                return this.regRptConvARMCodeField;
            }
            set {
                this.regRptConvARMCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public SCRANotCode_Type SCRANotCode {
            get {
                return this.sCRANotCodeField;
            }
            set {
                this.sCRANotCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public SCRABegDt_Type SCRABegDt {
            get {
                return this.sCRABegDtField;
            }
            set {
                this.sCRABegDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public SCRAEndDt_Type SCRAEndDt {
            get {
                return this.sCRAEndDtField;
            }
            set {
                this.sCRAEndDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public LnAppId_Type LnAppId {
            get {
                return this.lnAppIdField;
            }
            set {
                this.lnAppIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public SBAApprvDt_Type SBAApprvDt {
            get {
                return this.sBAApprvDtField;
            }
            set {
                this.sBAApprvDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public RiskRateDt_Type RiskRateDt {
            get {
                return this.riskRateDtField;
            }
            set {
                this.riskRateDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public RiskRateCalcAmt_Type RiskRateCalcAmt {
            get {
                return this.riskRateCalcAmtField;
            }
            set {
                this.riskRateCalcAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=31)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnRiskRateInfoRec", IsNullable=false)]
        public LnRiskRateInfoRec_CType[] LnRiskRateArray {
            get {
                return this.lnRiskRateArrayField;
            }
            set {
                this.lnRiskRateArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public SBACycleStat_Type SBACycleStat {
            get {
                return this.sBACycleStatField;
            }
            set {
                this.sBACycleStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public SBAPrevStat_Type SBAPrevStat {
            get {
                return this.sBAPrevStatField;
            }
            set {
                this.sBAPrevStatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public RightToCureNotCnt_Type RightToCureNotCnt {
            get {
                return this.rightToCureNotCntField;
            }
            set {
                this.rightToCureNotCntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public LienPositCode_Type LienPositCode {
            get {
                return this.lienPositCodeField;
            }
            set {
                this.lienPositCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public MltryLnActType_Type MltryLnActType {
            get {
                return this.mltryLnActTypeField;
            }
            set {
                this.mltryLnActTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public FraudSusType_Type FraudSusType {
            get {
                return this.fraudSusTypeField;
            }
            set {
                this.fraudSusTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public LnUnvId_Type LnUnvId {
            get {
                return this.lnUnvIdField;
            }
            set {
                this.lnUnvIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public Ver_9_CType Ver_9 {
            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=45)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// A stop code together with the list of functions attached to it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnStopInfo_CType {
        
        private LnStopCode_Type lnStopCodeField;
        
        private LnStopFuncInfo_CType[] lnStopInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LnStopCode_Type LnStopCode {
            get {
                return this.lnStopCodeField;
            }
            set {
                this.lnStopCodeField = value;
            }
        }
        
        /// <summary>
        /// The array is written as a LnStopInfoArray container element that holds repeated
        /// LnStopFuncInfo items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnStopFuncInfo", IsNullable=false)]
        public LnStopFuncInfo_CType[] LnStopInfoArray {
            get {
                return this.lnStopInfoArrayField;
            }
            set {
                this.lnStopInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Extension wildcard restricted to the service namespace. It follows Ver_1 at Order 3.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// One multiple-rate deposit record: effective date, rate, accrued interest and accrued
    /// balance, in that fixed Order, then Ver_1 and open Any content.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MultiDepRateRec_CType : System.ComponentModel.INotifyPropertyChanged
    {

        private EffDt_Type depEffDtField;

        private IntRate_Type intRateField;

        private AccrInt_Type accrIntField;

        private AccrBal_Type accrBalField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// None of these elements set IsNullable, so a null property is left out of the output
        /// rather than written as nil.
        /// </summary>
        [XmlElement(Order = 0)]
        public EffDt_Type DepEffDt
        {
            get
            {
                return this.depEffDtField;
            }
            set
            {
                this.depEffDtField = value;
                this.RaisePropertyChanged("DepEffDt");
            }
        }

        [XmlElement(Order = 1)]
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

        [XmlElement(Order = 2)]
        public AccrInt_Type AccrInt
        {
            get
            {
                return this.accrIntField;
            }
            set
            {
                this.accrIntField = value;
                this.RaisePropertyChanged("AccrInt");
            }
        }

        [XmlElement(Order = 3)]
        public AccrBal_Type AccrBal
        {
            get
            {
                return this.accrBalField;
            }
            set
            {
                this.accrBalField = value;
                this.RaisePropertyChanged("AccrBal");
            }
        }

        [XmlElement(Order = 4)]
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
        /// Any must stay last in the sequence so that unmatched elements in this namespace are
        /// captured after the known ones.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the invocation on one delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Debtor details sent for credit bureau reporting. XmlSerializer writes the elements in the
    /// Order values 0 to 14, so a new member must take a number that keeps the element sequence the
    /// service expects.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NonHouseHoldDebtorInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonName_CType debtorNameField;
        
        private Addr_CType debtorAddrField;
        
        private PhoneNum_Type debtorPhoneNumField;
        
        private BirthDt_Type debtorBirthDtField;
        
        private TaxId_Type debtorTaxIdField;
        
        private ECOACode_Type eCOACodeField;
        
        private BnkRptcyFileCode_Type bnkRptcyFileCodeField;
        
        private CrBurTranCode_Type crBurTranCodeField;
        
        private CrBurTranDesc_Type crBurTranDescField;
        
        private CrBurAddrRptCode_Type crBurAddrRptCodeField;
        
        private CrBurAddrRptDesc_Type crBurAddrRptDescField;
        
        private OccupCode_Type crBurOccupCodeField;
        
        private OccupDesc_Type crBurOccupDescField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Holds any elements in the service namespace that match no named member, so unknown
        /// content survives a read and write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order is set on every element member here; XmlSerializer rejects a type where some
        /// members have Order and others do not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonName_CType DebtorName {
            get {
                return this.debtorNameField;
            }
            set {
                this.debtorNameField = value;
                this.RaisePropertyChanged("DebtorName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Addr_CType DebtorAddr {
            get {
                return this.debtorAddrField;
            }
            set {
                this.debtorAddrField = value;
                this.RaisePropertyChanged("DebtorAddr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PhoneNum_Type DebtorPhoneNum {
            get {
                return this.debtorPhoneNumField;
            }
            set {
                this.debtorPhoneNumField = value;
                this.RaisePropertyChanged("DebtorPhoneNum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BirthDt_Type DebtorBirthDt {
            get {
                return this.debtorBirthDtField;
            }
            set {
                this.debtorBirthDtField = value;
                this.RaisePropertyChanged("DebtorBirthDt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TaxId_Type DebtorTaxId {
            get {
                return this.debtorTaxIdField;
            }
            set {
                this.debtorTaxIdField = value;
                this.RaisePropertyChanged("DebtorTaxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ECOACode_Type ECOACode {
            get {
                return this.eCOACodeField;
            }
            set {
                this.eCOACodeField = value;
                this.RaisePropertyChanged("ECOACode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BnkRptcyFileCode_Type BnkRptcyFileCode {
            get {
                return this.bnkRptcyFileCodeField;
            }
            set {
                this.bnkRptcyFileCodeField = value;
                this.RaisePropertyChanged("BnkRptcyFileCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CrBurTranCode_Type CrBurTranCode {
            get {
                return this.crBurTranCodeField;
            }
            set {
                this.crBurTranCodeField = value;
                this.RaisePropertyChanged("CrBurTranCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CrBurTranDesc_Type CrBurTranDesc {
            get {
                return this.crBurTranDescField;
            }
            set {
                this.crBurTranDescField = value;
                this.RaisePropertyChanged("CrBurTranDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CrBurAddrRptCode_Type CrBurAddrRptCode {
            get {
                return this.crBurAddrRptCodeField;
            }
            set {
                this.crBurAddrRptCodeField = value;
                this.RaisePropertyChanged("CrBurAddrRptCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CrBurAddrRptDesc_Type CrBurAddrRptDesc {
            get {
                return this.crBurAddrRptDescField;
            }
            set {
                this.crBurAddrRptDescField = value;
                this.RaisePropertyChanged("CrBurAddrRptDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OccupCode_Type CrBurOccupCode {
            get {
                return this.crBurOccupCodeField;
            }
            set {
                this.crBurOccupCodeField = value;
                this.RaisePropertyChanged("CrBurOccupCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public OccupDesc_Type CrBurOccupDesc {
            get {
                return this.crBurOccupDescField;
            }
            set {
                this.crBurOccupDescField = value;
                this.RaisePropertyChanged("CrBurOccupDesc");
            }
        }
        
        /// <summary>
        /// Ver_1 follows the base fields, and anything after it belongs to a later schema version.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Order 14 keeps the catch-all after every named element. Unmatched elements land here on
        /// read and are written back at the end of the element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        /// <summary>
        /// Raised by every setter, even when the new value equals the old one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied to a local first so a subscriber removed on another thread between
        /// the null check and the call cannot cause a null reference.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A record whose members are other typed values; its child element order is fixed by Order
    /// below.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OthInsurInfoRec_CType : INotifyPropertyChanged {
        
        private OthInsurText_Type othInsurTextField;
        
        private OthInsurAccrBase_Type othInsurAccrBaseField;
        
        private OthInsurIdxNum_Type othInsurIdxNumField;
        
        private OthInsurStartDt_Type othInsurStartDtField;
        
        /// <summary>
        /// The term is typed as TermCnt_Type, a type shared with other records, not a type specific
        /// to this record.
        /// </summary>
        private TermCnt_Type othInsurTermField;
        
        private TermUnits_Type othInsurTermUnitsField;
        
        /// <summary>
        /// Ver_1 sits between the nullable members and the later ones, and its Order places it in
        /// the output.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private OthInsurCompCode_Type othInsurCompCodeField;
        
        private OthInsurCompDesc_Type othInsurCompDescField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Holds elements the named members do not map, so they can be written back out rather than
        /// dropped. A null array writes no extra elements.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Order values must stay unique and match the sequence of child elements in the schema.
        /// Once any member of a type sets Order, XmlSerializer requires Order on every serialized
        /// member, so a member added without one makes the serializer throw.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public OthInsurText_Type OthInsurText {
            get {
                return this.othInsurTextField;
            }
            set {
                this.othInsurTextField = value;
                // Listeners on this record hear only that the member was replaced; changes inside
                // OthInsurText raise on that object, not here.
                this.RaisePropertyChanged("OthInsurText");
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null here is written as an empty element marked xsi:nil, so the
        /// element is always present in the output.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public OthInsurAccrBase_Type OthInsurAccrBase {
            get {
                return this.othInsurAccrBaseField;
            }
            set {
                this.othInsurAccrBaseField = value;
                this.RaisePropertyChanged("OthInsurAccrBase");
            }
        }
        
        [XmlElement(IsNullable=true, Order=2)]
        public OthInsurIdxNum_Type OthInsurIdxNum {
            get {
                return this.othInsurIdxNumField;
            }
            set {
                this.othInsurIdxNumField = value;
                this.RaisePropertyChanged("OthInsurIdxNum");
            }
        }
        
        [XmlElement(IsNullable=true, Order=3)]
        public OthInsurStartDt_Type OthInsurStartDt {
            get {
                return this.othInsurStartDtField;
            }
            set {
                this.othInsurStartDtField = value;
                this.RaisePropertyChanged("OthInsurStartDt");
            }
        }
        
        [XmlElement(IsNullable=true, Order=4)]
        public TermCnt_Type OthInsurTerm {
            get {
                return this.othInsurTermField;
            }
            set {
                this.othInsurTermField = value;
                this.RaisePropertyChanged("OthInsurTerm");
            }
        }
        
        [XmlElement(IsNullable=true, Order=5)]
        public TermUnits_Type OthInsurTermUnits {
            get {
                return this.othInsurTermUnitsField;
            }
            set {
                this.othInsurTermUnitsField = value;
                this.RaisePropertyChanged("OthInsurTermUnits");
            }
        }
        
        /// <summary>
        /// From here on IsNullable is not set, so a null member is left out of the output instead
        /// of being written as an element marked xsi:nil.
        /// </summary>
        [XmlElement(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [XmlElement(Order=7)]
        public OthInsurCompCode_Type OthInsurCompCode {
            get {
                return this.othInsurCompCodeField;
            }
            set {
                this.othInsurCompCodeField = value;
                this.RaisePropertyChanged("OthInsurCompCode");
            }
        }
        
        [XmlElement(Order=8)]
        public OthInsurCompDesc_Type OthInsurCompDesc {
            get {
                return this.othInsurCompDescField;
            }
            set {
                this.othInsurCompDescField = value;
                this.RaisePropertyChanged("OthInsurCompDesc");
            }
        }
        
        [XmlElement(Order=9)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
                // Replacing Ver_2 raises a change for this record only; changes inside the
                // assigned object are not forwarded.
                this.RaisePropertyChanged("Ver_2");
            }
        }
        
        /// <summary>
        /// Any must stay the last member in Order, since it collects child elements in this
        /// namespace that match none of the named members above; members placed after it would not
        /// be matched.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtHistInfo_CType : INotifyPropertyChanged
	{
		
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Once one member has an Order, XmlSerializer requires every serialized element member of
		/// the class to have one. The numbers fix the element sequence, 0 to 4, so new members need
		/// a distinct Order in the right position.
		/// </summary>
		[XmlElement(Order = 0)]
		public CalMonth_Type CalMonth
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 1)]
		public CalYr_Type CalYr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[XmlElement(Order = 2)]
		public PmtHistActType_Type PmtHistActType
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// When this reference is null, the Ver_1 element is left out of the output entirely.
		/// </summary>
		[XmlElement(Order = 3)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Elements in this namespace that match no member above are kept here, so newer fields
		/// from the service survive a read and write. It stays last at Order 4, so known elements
		/// are matched first.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		public XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}

    /// <summary>
    /// This is the core safe deposit record: rental terms, rates, discounts, charge account, tax
    /// exemption, key deposit, signature and entry codes. Every member is a reference, so an
    /// element that is absent on read stays null. Callers must null-check each one before they
    /// reach into Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepAcctInfo_CType {
        
        private KeyDepAmt_Type keyDepAmtField;
        
        private DiscAmt_Type discAmtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private OpenDt_Type openDtField;
        
        private ClsDt_Type clsDtField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private IncCombStmt_Type incCombStmtField;
        
        private HldMailCode_Type hldMailCodeField;
        
        private DiscPct_Type discPctField;
        
        private RentalRateIdx_Type rentalRateIdxField;
        
        private ChgMthd_Type chgMthdField;
        
        private ChgAcctId_Type chgAcctIdField;
        
        private ChgAcctType_Type chgAcctTypeField;
        
        private LateChgCode_Type lateChgCodeField;
        
        private SigVerifyCode_Type sigVerifyCodeField;
        
        private RstrEntryCode_Type rstrEntryCodeField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private SalesPerson_Type salesPersonField;
        
        private LangType_Type langTypeField;
        
        private SalesTaxExmp_Type salesTaxExmpField;
        
        private AutoChgRateIdx_Type autoChgRateIdxField;
        
        private RentalTerm_Type rentalTermField;
        
        private TermUnits_Type rentalTermUnitsField;
        
        private RentPaidToDt_Type rentPaidToDtField;
        
        private Ver_2_CType ver_2Field;
        
        private SalesTaxRate_Type salesTaxRateField;
        
        private Ver_3_CType ver_3Field;
        
        private PersonName_CType estbPersonNameField;
        
        private EmplTitle_Type estbPersonTitleField;
        
        private Ver_4_CType ver_4Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer writes the elements in this Order sequence and, once any member sets
        /// Order, every serialized member must have one. Renumbering, or inserting a property
        /// without shifting the later numbers, changes the element sequence on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KeyDepAmt_Type KeyDepAmt {
            get {
                return this.keyDepAmtField;
            }
            set {
                this.keyDepAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DiscAmt_Type DiscAmt {
            get {
                return this.discAmtField;
            }
            set {
                this.discAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                this.openDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                this.clsDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                this.gLCostCtrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                this.gLProdCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                this.incCombStmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public HldMailCode_Type HldMailCode {
            get {
                return this.hldMailCodeField;
            }
            set {
                this.hldMailCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DiscPct_Type DiscPct {
            get {
                return this.discPctField;
            }
            set {
                this.discPctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RentalRateIdx_Type RentalRateIdx {
            get {
                return this.rentalRateIdxField;
            }
            set {
                this.rentalRateIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ChgMthd_Type ChgMthd {
            get {
                return this.chgMthdField;
            }
            set {
                this.chgMthdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ChgAcctId_Type ChgAcctId {
            get {
                return this.chgAcctIdField;
            }
            set {
                this.chgAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ChgAcctType_Type ChgAcctType {
            get {
                return this.chgAcctTypeField;
            }
            set {
                this.chgAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public LateChgCode_Type LateChgCode {
            get {
                return this.lateChgCodeField;
            }
            set {
                this.lateChgCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public SigVerifyCode_Type SigVerifyCode {
            get {
                return this.sigVerifyCodeField;
            }
            set {
                this.sigVerifyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RstrEntryCode_Type RstrEntryCode {
            get {
                return this.rstrEntryCodeField;
            }
            set {
                this.rstrEntryCodeField = value;
            }
        }
        
        /// <summary>
        /// This is written as a wrapper element named UserDefInfoArray holding one UserDefInfo
        /// element per entry. A null array writes no wrapper. An empty array writes an empty
        /// wrapper, so null and empty are not the same on output.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                return this.userDefInfoArrayField;
            }
            set {
                this.userDefInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// The Ver_1 to Ver_4 elements sit between groups of fields. Fields added after a Ver
        /// marker must keep their place after it, so the numbering has to follow the marker
        /// positions as they are now.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                this.acctLvlSecCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                this.salesPersonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public LangType_Type LangType {
            get {
                return this.langTypeField;
            }
            set {
                this.langTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public SalesTaxExmp_Type SalesTaxExmp {
            get {
                return this.salesTaxExmpField;
            }
            set {
                this.salesTaxExmpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public AutoChgRateIdx_Type AutoChgRateIdx {
            get {
                return this.autoChgRateIdxField;
            }
            set {
                this.autoChgRateIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public RentalTerm_Type RentalTerm {
            get {
                return this.rentalTermField;
            }
            set {
                this.rentalTermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public TermUnits_Type RentalTermUnits {
            get {
                return this.rentalTermUnitsField;
            }
            set {
                this.rentalTermUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public RentPaidToDt_Type RentPaidToDt {
            get {
                return this.rentPaidToDtField;
            }
            set {
                this.rentPaidToDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public SalesTaxRate_Type SalesTaxRate {
            get {
                return this.salesTaxRateField;
            }
            set {
                this.salesTaxRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public PersonName_CType EstbPersonName {
            get {
                return this.estbPersonNameField;
            }
            set {
                this.estbPersonNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public EmplTitle_Type EstbPersonTitle {
            get {
                return this.estbPersonTitleField;
            }
            set {
                this.estbPersonTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// Any catches extra elements in this namespace that no property above maps, so a newer
        /// schema can add fields and they still survive a read and write-back. Because it is last
        /// in Order, any new typed property belongs before it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=33)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// Complex step-up rate record whose child elements must appear in the Order sequence below.
    /// Ver_1 and Ver_2 group fields added in later schema versions, and Any is last so unknown
    /// elements are kept.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StepUpIntRateInfo_CType : System.ComponentModel.INotifyPropertyChanged
    {

        private StepUpIntRateText_Type stepUpIntRateTextField;

        private StepUpIntRate_Type stepUpIntRateField;

        private Ver_1_CType ver_1Field;

        private RateRevDt_Type rateRevDtField;

        private PrimeRateIdx_Type primeRateIdxField;

        private RateVar_Type rateVarField;

        private RateVarCode_Type rateVarCodeField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsNullable lets a null value be written as an explicit xsi:nil element instead of being
        /// omitted.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public StepUpIntRateText_Type StepUpIntRateText
        {
            get
            {
                return this.stepUpIntRateTextField;
            }
            set
            {
                this.stepUpIntRateTextField = value;
                this.RaisePropertyChanged("StepUpIntRateText");
            }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public StepUpIntRate_Type StepUpIntRate
        {
            get
            {
                return this.stepUpIntRateField;
            }
            set
            {
                this.stepUpIntRateField = value;
                this.RaisePropertyChanged("StepUpIntRate");
            }
        }

        /// <summary>
        /// Ver_1 has no IsNullable, so a null value is omitted rather than written as nil. Its
        /// position after StepUpIntRate is fixed by Order 2.
        /// </summary>
        [XmlElement(Order = 2)]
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

        [XmlElement(IsNullable = true, Order = 3)]
        public RateRevDt_Type RateRevDt
        {
            get
            {
                return this.rateRevDtField;
            }
            set
            {
                this.rateRevDtField = value;
                this.RaisePropertyChanged("RateRevDt");
            }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public PrimeRateIdx_Type PrimeRateIdx
        {
            get
            {
                return this.primeRateIdxField;
            }
            set
            {
                this.primeRateIdxField = value;
                this.RaisePropertyChanged("PrimeRateIdx");
            }
        }

        [XmlElement(IsNullable = true, Order = 5)]
        public RateVar_Type RateVar
        {
            get
            {
                return this.rateVarField;
            }
            set
            {
                this.rateVarField = value;
                this.RaisePropertyChanged("RateVar");
            }
        }

        [XmlElement(IsNullable = true, Order = 6)]
        public RateVarCode_Type RateVarCode
        {
            get
            {
                return this.rateVarCodeField;
            }
            set
            {
                this.rateVarCodeField = value;
                this.RaisePropertyChanged("RateVarCode");
            }
        }

        /// <summary>
        /// Ver_2 comes after all the Ver_1-era rate fields, so it must keep Order 7 for documents
        /// to validate against the sequence.
        /// </summary>
        [XmlElement(Order = 7)]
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
        /// Any catches elements in this namespace that no earlier property matches, and Order 8
        /// keeps them after every known element.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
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

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the invocation on one delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Balance and date block for a time deposit. Members marked IsNullable=true may arrive as an
    /// empty element with xsi:nil="true" rather than being left out. The others are only written
    /// when set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepBalDtInfo_CType {
        
        private HldAmt_Type hldAmtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private Ver_1_CType ver_1Field;
        
        private LastDepDt_Type lastDepDtField;
        
        private LastDepAmt_Type lastDepAmtField;
        
        private Ver_2_CType ver_2Field;
        
        private MinBal_Type minBalField;
        
        private Ver_3_CType ver_3Field;
        
        private NetMemoPostAmt_Type netMemoPostAmtField;
        
        private Ver_4_CType ver_4Field;
        
        private LastTrnActDt_Type lastTrnActDtField;
        
        private ProjCurBal_Type projCurBalField;
        
        private CurQtrMinBal_Type curQtrMinBalField;
        
        private CurQtrMaxBal_Type curQtrMaxBalField;
        
        private Ver_5_CType ver_5Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// With IsNullable=true, a null here is written as xsi:nil instead of being omitted.
        /// Removing the flag changes what the peer receives for a missing hold amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public HldAmt_Type HldAmt {
            get {
                return this.hldAmtField;
            }
            set {
                this.hldAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                this.lastMainDtField = value;
            }
        }
        
        /// <summary>
        /// Version marker between the first fields and those added later, as in the rate wrapper.
        /// LastDepDt and LastDepAmt belong after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public LastDepDt_Type LastDepDt {
            get {
                return this.lastDepDtField;
            }
            set {
                this.lastDepDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public LastDepAmt_Type LastDepAmt {
            get {
                return this.lastDepAmtField;
            }
            set {
                this.lastDepAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public MinBal_Type MinBal {
            get {
                return this.minBalField;
            }
            set {
                this.minBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public NetMemoPostAmt_Type NetMemoPostAmt {
            get {
                return this.netMemoPostAmtField;
            }
            set {
                this.netMemoPostAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LastTrnActDt_Type LastTrnActDt {
            get {
                return this.lastTrnActDtField;
            }
            set {
                this.lastTrnActDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ProjCurBal_Type ProjCurBal {
            get {
                return this.projCurBalField;
            }
            set {
                this.projCurBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CurQtrMinBal_Type CurQtrMinBal {
            get {
                return this.curQtrMinBalField;
            }
            set {
                this.curQtrMinBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CurQtrMaxBal_Type CurQtrMaxBal {
            get {
                return this.curQtrMaxBalField;
            }
            set {
                this.curQtrMaxBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// Extension catch-all. It must keep the highest Order (15) so the named members ahead of
        /// it are matched first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepRenInfo_CType {
        
        /// <summary>
        /// Fields before Ver_1 make up the base schema. RenTermFreq and RenTermUnits come after
        /// Ver_1, and Ver_2 closes that group. The Order values must keep this sequence, because
        /// the serializer reads the elements in Order sequence.
        /// </summary>
        private LastRenDt_Type lastRenDtField;
        
        private RenCode_Type renCodeField;
        
        private OvrrdRenCode_Type ovrrdRenCodeField;
        
        private OvrrdRenRate_Type ovrrdRenRateField;
        
        private OvrrdRenRateNum_Type ovrrdRenRateNumField;
        
        private RenToProdCode_Type renToProdCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private TermCnt_Type renTermFreqField;
        
        private TermUnits_Type renTermUnitsField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With IsNullable=true, the element written for a null value carries xsi:nil="true"
        /// instead of being left out. On reading, xsi:nil produces a null property, so nil and
        /// absent both end up as null here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LastRenDt_Type LastRenDt {
            get {
                return this.lastRenDtField;
            }
            set {
                this.lastRenDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RenCode_Type RenCode {
            get {
                return this.renCodeField;
            }
            set {
                this.renCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public OvrrdRenCode_Type OvrrdRenCode {
            get {
                return this.ovrrdRenCodeField;
            }
            set {
                this.ovrrdRenCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public OvrrdRenRate_Type OvrrdRenRate {
            get {
                return this.ovrrdRenRateField;
            }
            set {
                this.ovrrdRenRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public OvrrdRenRateNum_Type OvrrdRenRateNum {
            get {
                return this.ovrrdRenRateNumField;
            }
            set {
                this.ovrrdRenRateNumField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public RenToProdCode_Type RenToProdCode {
            get {
                return this.renToProdCodeField;
            }
            set {
                this.renToProdCodeField = value;
            }
        }

        /// <summary>
        /// The Ver_1 marker is not nullable. When it is null it is simply left out, unlike the
        /// nullable elements around it, which are written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// RenTermFreq reuses TermCnt_Type and RenTermUnits reuses TermUnits_Type, so their content
        /// rules come from those shared types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TermCnt_Type RenTermFreq {
            get {
                return this.renTermFreqField;
            }
            set {
                this.renTermFreqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public TermUnits_Type RenTermUnits {
            get {
                return this.renTermUnitsField;
            }
            set {
                this.renTermUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// Order=10 keeps this capture after Ver_2. Any extension elements from this namespace that
        /// follow the known ones land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// User-defined fields attached to a record. Elements follow the Order sequence with Any last,
    /// and OvrrdInstRtId is written as an attribute of this element, outside the sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefInfo_CType {
        
        private UserDefTxt_Type userDefTxtField;
        
        private UserDefCode_Type userDefCodeField;
        
        private UserDefDesc_Type userDefDescField;
        
        private UserDefDt_Type userDefDtField;
        
        private UserDefInfo_Type userDefInfo1Field;
        
        private UserDefInfo_Type userDefInfo2Field;
        
        private UserDefInfo_Type userDefInfo3Field;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private string ovrrdInstRtIdField;
        
        /// <summary>
        /// The seven fields from UserDefTxt through UserDefInfo3 are nillable, so null is sent as
        /// xsi:nil="true" and is not left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UserDefTxt_Type UserDefTxt {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UserDefCode_Type UserDefCode {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public UserDefDesc_Type UserDefDesc {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public UserDefDt_Type UserDefDt {
            get;
            set;
        }

        /// <summary>
        /// UserDefInfo1 to UserDefInfo3 share one wrapper type and differ only by element name and
        /// position. Swapping their Order values changes which slot a value lands in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public UserDefInfo_Type UserDefInfo1 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public UserDefInfo_Type UserDefInfo2 {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public UserDefInfo_Type UserDefInfo3 {
            get;
            set;
        }

        /// <summary>
        /// Ver_1 is not nillable, so it is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }

        /// <summary>
        /// Unknown elements in the namespace are kept here. This must stay the last Order value.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }

        /// <summary>
        /// A null OvrrdInstRtId means the attribute is not written at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OvrrdInstRtId {
            get;
            set;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferRec_CType {
        
        /// <summary>
        /// Members marked IsNullable=true are written as an element with xsi:nil when null. Members
        /// without it are left out entirely when null.
        /// </summary>
        private Amt_Type amtField;
        
        /// <summary>
        /// Both EftDescArray and CrEftDescArray use the item name EftDescInfo. Only the wrapper
        /// element, and its position, tells the debit-side list from the credit-side list.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;
        
        private PrtRcpt_Type prtRcptField;
        
        private Fee_Type feeField;
        
        private RedPrinc_Type redPrincField;
        
        private OffCode_Type offCodeField;
        
        /// <summary>
        /// The Ver_1 to Ver_7 elements mark where each set of later fields begins. A new field must
        /// go after the last Ver_N and before Any, with the next Order value.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private AvlBalCalcCode_Type avlBalCalcCodeField;
        
        private XferSrcType_Type xferSrcTypeField;
        
        /// <summary>
        /// This is the debit transaction code and shares its type with TrnCodeCode. Because the two
        /// share a type, values put in the wrong slot are not caught.
        /// </summary>
        private TrnCodeCode_Type drTrnCodeCodeField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Items in this array are declared non-nullable. A null entry is skipped on write rather
        /// than sent as a nil element.
        /// </summary>
        private XferSrcDestRstrInfo_CType[] xferSrcDestRstrArrayField;
        
        private Ver_4_CType ver_4Field;
        
        private EftDescInfo_CType[] crEftDescArrayField;
        
        private Ver_5_CType ver_5Field;
        
        private EFTTrnId_Type eFTTrnIdField;
        
        private TrnAcptTimeDt_Type trnAcptTimeDtField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// Approving officer records are non-nullable items. A null entry is not serialized.
        /// </summary>
        private ApprvOffInfoRec_CType[] apprvOffInfoArrayField;
        
        private Ver_7_CType ver_7Field;
        
        /// <summary>
        /// This must keep the highest Order value, 22, so that unknown trailing TPG elements are
        /// captured after every named field.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get {
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PrtRcpt_Type PrtRcpt {
            get {
                return this.prtRcptField;
            }
            set {
                this.prtRcptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public Fee_Type Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public RedPrinc_Type RedPrinc {
            get {
                return this.redPrincField;
            }
            set {
                this.redPrincField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public AvlBalCalcCode_Type AvlBalCalcCode {
            get {
                return this.avlBalCalcCodeField;
            }
            set {
                this.avlBalCalcCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public XferSrcType_Type XferSrcType {
            get {
                return this.xferSrcTypeField;
            }
            set {
                this.xferSrcTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public TrnCodeCode_Type DrTrnCodeCode {
            get {
                return this.drTrnCodeCodeField;
            }
            set {
                this.drTrnCodeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("XferSrcDestRstrInfo", IsNullable=false)]
        public XferSrcDestRstrInfo_CType[] XferSrcDestRstrArray {
            get {
                return this.xferSrcDestRstrArrayField;
            }
            set {
                this.xferSrcDestRstrArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] CrEftDescArray {
            get {
                return this.crEftDescArrayField;
            }
            set {
                this.crEftDescArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EFTTrnId_Type EFTTrnId {
            get {
                return this.eFTTrnIdField;
            }
            set {
                this.eFTTrnIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {
            get {
                return this.trnAcptTimeDtField;
            }
            set {
                this.trnAcptTimeDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=20)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ApprvOffInfoRec", IsNullable=false)]
        public ApprvOffInfoRec_CType[] ApprvOffInfoArray {
            get {
                return this.apprvOffInfoArrayField;
            }
            set {
                this.apprvOffInfoArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// One free-form address line, used as an item of Addr_CType.FreeFormAddrArray.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddrLineInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AddrLine_Type addrLineField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A null line is sent as xsi:nil="true" rather than being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AddrLine_Type AddrLine {
            get;
            set;
        }
        
        /// <summary>
        /// Omitted when null because IsNullable isn't set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Holds extra elements in this namespace that aren't mapped to a member. It must stay last
        /// in Order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One approval entry; its child elements must appear in the Order sequence below or
    /// XmlSerializer rejects the input.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprvOffInfoRec_CType {
        
        private ApprvType_Type apprvTypeField;
        
        private OffCode_Type apprvOffCodeField;
        
        private OffDesc_Type apprvOffDescField;
        
        /// <summary>
        /// Ver_1 marks where later schema additions begin; elements after it belong to the
        /// extension block.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApprvType_Type ApprvType {
            get {
                return this.apprvTypeField;
            }
            set {
                this.apprvTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OffCode_Type ApprvOffCode {
            get {
                return this.apprvOffCodeField;
            }
            set {
                this.apprvOffCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public OffDesc_Type ApprvOffDesc {
            get {
                return this.apprvOffDescField;
            }
            set {
                this.apprvOffDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Catches unknown elements in the TPG namespace so newer provider messages still
        /// deserialize; these are written back out last, after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

	/// <summary>
	/// Deposit-insurance settings. The rate and the calculation type are nillable. The tolerance
	/// amount and the admin fee percentage are not, so a null in those is dropped from the XML.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurInfoRec_CType
	{
		private FDICInsurChgRate_Type fDICInsurChgRateField;

		private FDICInsurChgCalcType_Type fDICInsurChgCalcTypeField;

		private FDICInsurTolrAmt_Type fDICInsurTolrAmtField;

		private FinInstAdminFeePct_Type finInstAdminFeePctField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		[XmlElement(IsNullable=true, Order=0)]
		public FDICInsurChgRate_Type FDICInsurChgRate
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=1)]
		public FDICInsurChgCalcType_Type FDICInsurChgCalcType
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=2)]
		public FDICInsurTolrAmt_Type FDICInsurTolrAmt
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=3)]
		public FinInstAdminFeePct_Type FinInstAdminFeePct
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=4)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		public System.Xml.XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

    /// <summary>
    /// Every element this type writes or reads is qualified by this namespace. The class name is
    /// also the XML type name, so renaming the class changes the contract the peer service expects.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LnStopFuncInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LnStopFuncCode_Type lnStopFuncCodeField;
        
        private LnStopFuncDesc_Type lnStopFuncDescField;
        
        private LnStopFuncStat_Type lnStopFuncStatField;
        
        private LnStopFuncExpDt_Type lnStopFuncExpDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// Order values fix the element sequence in the XML. XmlSerializer requires that once one
        /// element in a type has an Order, all of them do. Renumbering or inserting without
        /// shifting the rest changes the wire sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public LnStopFuncCode_Type LnStopFuncCode {
            get { return this.lnStopFuncCodeField; }
            set { this.lnStopFuncCodeField = value; this.RaisePropertyChanged("LnStopFuncCode"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public LnStopFuncDesc_Type LnStopFuncDesc {
            get { return this.lnStopFuncDescField; }
            set { this.lnStopFuncDescField = value; this.RaisePropertyChanged("LnStopFuncDesc"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public LnStopFuncStat_Type LnStopFuncStat {
            get { return this.lnStopFuncStatField; }
            set { this.lnStopFuncStatField = value; this.RaisePropertyChanged("LnStopFuncStat"); }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public LnStopFuncExpDt_Type LnStopFuncExpDt {
            get { return this.lnStopFuncExpDtField; }
            set { this.lnStopFuncExpDtField = value; this.RaisePropertyChanged("LnStopFuncExpDt"); }
        }
        
        /// <summary>
        /// This element has no IsNullable, so a null Ver_1 is left out of the XML entirely rather
        /// than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; this.RaisePropertyChanged("Ver_1"); }
        }
        
        /// <summary>
        /// Elements in this namespace that match no named property are collected here on read and
        /// written back last on write. This keeps later schema additions from being lost. It must
        /// keep the highest Order so those extra elements follow the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }

        /// <summary>
        /// Handlers are kept in a plain delegate field. Adding the same handler twice makes it run
        /// twice per change, and removing it once leaves one copy attached.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { this.propertyChangedField += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { this.propertyChangedField -= value; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

	/// <summary>
	/// Overdraft settings. The three value members are nillable, while Ver_1 and Any are omitted
	/// when null.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODInfoRec_CType
	{
		private ODIdxNum_Type oDIdxNumField;

		private ODChgCalcType_Type oDChgCalcTypeField;

		private ChgODFeeBal_Type chgODFeeBalField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		[XmlElement(IsNullable=true, Order=0)]
		public ODIdxNum_Type ODIdxNum
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=1)]
		public ODChgCalcType_Type ODChgCalcType
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=2)]
		public ChgODFeeBal_Type ChgODFeeBal
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=3)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		public System.Xml.XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

	/// <summary>
	/// Base product settings. The first four members are nillable. The paper-statement members and
	/// Ver_1 are not, so a null in those is omitted instead of being sent as nil.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ProdBaseInfoRec_CType
	{
		private SerChgAmt_Type serChgAmtField;

		private ZeroBalAllwDays_Type zeroBalAllwDaysField;

		private TrnHistRtnDays_Type trnHistRtnDaysField;

		private TrnHistRtnDaysType_Type trnHistRtnDaysTypeField;

		private PaperStmtFeeAmt_Type paperStmtFeeAmtField;

		private PaperStmtAnlysId_Type paperStmtAnlysIdField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		[XmlElement(IsNullable=true, Order=0)]
		public SerChgAmt_Type SerChgAmt
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=1)]
		public ZeroBalAllwDays_Type ZeroBalAllwDays
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=2)]
		public TrnHistRtnDays_Type TrnHistRtnDays
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(IsNullable=true, Order=3)]
		public TrnHistRtnDaysType_Type TrnHistRtnDaysType
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=4)]
		public PaperStmtFeeAmt_Type PaperStmtFeeAmt
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=5)]
		public PaperStmtAnlysId_Type PaperStmtAnlysId
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlElement(Order=6)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		public System.Xml.XmlElement[] Any
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgRelInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SerChgLvlIncClub_Type serChgLvlIncClubField;
        
        private RedSerChgMthdType_Type redSerChgMthdTypeField;
        
        private RedSerChgAmt_Type redSerChgAmtField;
        
        private RedSerChgPct_Type redSerChgPctField;
        
        private WavSerChgType_Type wavSerChgTypeField;
        
        private SerChgLvlLgclOprnd_Type serChgLvlLgclOprndField;
        
        private SerChgLvlRelInfoRec_CType[] serChgLvlRelArrayField;
        
        private SerChgLvlInfoRec_CType[] serChgLvlArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// The first element is nullable, so it is always written, either with a value or as
        /// xsi:nil, whereas the Order=0 element of the tier records is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public SerChgLvlIncClub_Type SerChgLvlIncClub {
            get {
                return this.serChgLvlIncClubField;
            }
            set {
                this.serChgLvlIncClubField = value;
                this.RaisePropertyChanged("SerChgLvlIncClub");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public RedSerChgMthdType_Type RedSerChgMthdType {
            get {
                return this.redSerChgMthdTypeField;
            }
            set {
                this.redSerChgMthdTypeField = value;
                this.RaisePropertyChanged("RedSerChgMthdType");
            }
        }
        
        /// <summary>
        /// The reduction amount and the reduction percent are independent members. Nothing here
        /// stops both from being set at once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public RedSerChgAmt_Type RedSerChgAmt {
            get {
                return this.redSerChgAmtField;
            }
            set {
                this.redSerChgAmtField = value;
                this.RaisePropertyChanged("RedSerChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public RedSerChgPct_Type RedSerChgPct {
            get {
                return this.redSerChgPctField;
            }
            set {
                this.redSerChgPctField = value;
                this.RaisePropertyChanged("RedSerChgPct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public WavSerChgType_Type WavSerChgType {
            get {
                return this.wavSerChgTypeField;
            }
            set {
                this.wavSerChgTypeField = value;
                this.RaisePropertyChanged("WavSerChgType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public SerChgLvlLgclOprnd_Type SerChgLvlLgclOprnd {
            get {
                return this.serChgLvlLgclOprndField;
            }
            set {
                this.serChgLvlLgclOprndField = value;
                this.RaisePropertyChanged("SerChgLvlLgclOprnd");
            }
        }
        
        /// <summary>
        /// Wrapper element SerChgLvlRelArray with SerChgLvlRelInfoRec items. A null array leaves
        /// out the wrapper, and null items are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlRelInfoRec", IsNullable=false)]
        public SerChgLvlRelInfoRec_CType[] SerChgLvlRelArray {
            get {
                return this.serChgLvlRelArrayField;
            }
            set {
                this.serChgLvlRelArrayField = value;
                this.RaisePropertyChanged("SerChgLvlRelArray");
            }
        }
        
        /// <summary>
        /// This is written after the relationship array, because that is the order the Order values
        /// require. Swapping them changes the XML layout.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlInfoRec", IsNullable=false)]
        public SerChgLvlInfoRec_CType[] SerChgLvlArray {
            get {
                return this.serChgLvlArrayField;
            }
            set {
                this.serChgLvlArrayField = value;
                this.RaisePropertyChanged("SerChgLvlArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Unmapped elements in the namespace are kept here so they are not lost when a record is
        /// read and written back.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A tier of charges with a nested array of balance records. The Order numbers run 0 to 5 here
    /// because there is one fewer scalar field than in the other records.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgTierInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgLgclOprnd_Type tierChgLgclOprndField;
        
        private TierChgAmt_Type tierChgAmtField;
        
        private SerChgTierBalInfoRec_CType[] serChgTierBalInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// When null, TierChgOrder is left out of the XML with no nil marker, unlike the two
        /// nullable members after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierChgOrder_Type TierChgOrder {
            get {
                return this.tierChgOrderField;
            }
            set {
                this.tierChgOrderField = value;
                this.RaisePropertyChanged("TierChgOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgLgclOprnd_Type TierChgLgclOprnd {
            get {
                return this.tierChgLgclOprndField;
            }
            set {
                this.tierChgLgclOprndField = value;
                this.RaisePropertyChanged("TierChgLgclOprnd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TierChgAmt_Type TierChgAmt {
            get {
                return this.tierChgAmtField;
            }
            set {
                this.tierChgAmtField = value;
                this.RaisePropertyChanged("TierChgAmt");
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named SerChgTierBalInfoArray with one
        /// SerChgTierBalInfoRec child per item. A null array leaves out the wrapper; an empty array
        /// writes an empty wrapper, and reading that empty wrapper back gives an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgTierBalInfoRec", IsNullable=false)]
        public SerChgTierBalInfoRec_CType[] SerChgTierBalInfoArray {
            get {
                return this.serChgTierBalInfoArrayField;
            }
            set {
                this.serChgTierBalInfoArrayField = value;
                this.RaisePropertyChanged("SerChgTierBalInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Unrecognized elements in this namespace are kept here and written after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnActTierInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TierTrnActType_Type tierTrnActTypeField;
        
        private TierTrnType_Type tierTrnTypeField;
        
        /// <summary>
        /// Nullable like its neighbours, so a missing charge amount is sent as xsi:nil rather than
        /// as 0.
        /// </summary>
        private TierChgAmt_Type tierChgAmtField;
        
        private TierTolrXsCnt_Type tierTolrXsCntField;
        
        private TierActBalInfoRec_CType[] tierActBalInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierTrnActType_Type TierTrnActType {
            get {
                return this.tierTrnActTypeField;
            }
            set {
                this.tierTrnActTypeField = value;
                this.RaisePropertyChanged("TierTrnActType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierTrnType_Type TierTrnType {
            get {
                return this.tierTrnTypeField;
            }
            set {
                this.tierTrnTypeField = value;
                this.RaisePropertyChanged("TierTrnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public TierChgAmt_Type TierChgAmt {
            get {
                return this.tierChgAmtField;
            }
            set {
                this.tierChgAmtField = value;
                this.RaisePropertyChanged("TierChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierTolrXsCnt_Type TierTolrXsCnt {
            get {
                return this.tierTolrXsCntField;
            }
            set {
                this.tierTolrXsCntField = value;
                this.RaisePropertyChanged("TierTolrXsCnt");
            }
        }
        
        /// <summary>
        /// The array is wrapped in a TierActBalInfoArray element, with each entry written as a
        /// TierActBalInfoRec. A null array leaves out the wrapper entirely, and an empty array
        /// writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TierActBalInfoRec", IsNullable=false)]
        public TierActBalInfoRec_CType[] TierActBalInfoArray {
            get {
                return this.tierActBalInfoArrayField;
            }
            // Replacing the array raises a notification, but changing an element inside the
            // existing array does not.
            set {
                this.tierActBalInfoArrayField = value;
                this.RaisePropertyChanged("TierActBalInfoArray");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferSrcDestRstrInfo_CType {
        
        /// <summary>
        /// Each entry pairs a source or destination type with a restriction exception type. Both
        /// elements have IsNullable off by default, so a null value omits the element.
        /// </summary>
        private XferSrcDestType_Type xferSrcDestTypeField;
        
        private RstrExcType_Type rstrExcTypeField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// This keeps any trailing TPG-namespace elements after Ver_1 that have no property of
        /// their own.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public XferSrcDestType_Type XferSrcDestType {
            get {
                return this.xferSrcDestTypeField;
            }
            set {
                this.xferSrcDestTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RstrExcType_Type RstrExcType {
            get {
                return this.rstrExcTypeField;
            }
            set {
                this.rstrExcTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <summary>
    /// A record of overdraft charge settings, with the same ordering rules as the transfer record:
    /// elements go out in Order 0 to 6, with version and extension elements last.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XsDrChgInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private XsDrTrnType_Type xsDrTrnTypeField;
        
        private XsDrChgAmt_Type xsDrChgAmtField;
        
        private XsDrChgMthd_Type xsDrChgMthdField;
        
        private XsDrWavTolrCnt_Type xsDrWavTolrCntField;
        
        private XsDrChgWav_Type xsDrChgWavField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// This is the only member written with no nil marker when null; the nullable members after
        /// it write xsi:nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public XsDrTrnType_Type XsDrTrnType {
            get {
                return this.xsDrTrnTypeField;
            }
            set {
                this.xsDrTrnTypeField = value;
                this.RaisePropertyChanged("XsDrTrnType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public XsDrChgAmt_Type XsDrChgAmt {
            get {
                return this.xsDrChgAmtField;
            }
            set {
                this.xsDrChgAmtField = value;
                this.RaisePropertyChanged("XsDrChgAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public XsDrChgMthd_Type XsDrChgMthd {
            get {
                return this.xsDrChgMthdField;
            }
            set {
                this.xsDrChgMthdField = value;
                this.RaisePropertyChanged("XsDrChgMthd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public XsDrWavTolrCnt_Type XsDrWavTolrCnt {
            get {
                return this.xsDrWavTolrCntField;
            }
            set {
                this.xsDrWavTolrCntField = value;
                this.RaisePropertyChanged("XsDrWavTolrCnt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public XsDrChgWav_Type XsDrChgWav {
            get {
                return this.xsDrChgWavField;
            }
            set {
                this.xsDrChgWavField = value;
                this.RaisePropertyChanged("XsDrChgWav");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// Extension elements land here on read and are written back after Ver_1, keeping unknown
        /// fields intact through a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One service-charge level. SerChgLvlOrder is not marked nullable, so a null value omits the
    /// element instead of writing nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlInfoRec_CType {
        
        private SerChgLvlOrder_Type serChgLvlOrderField;
        
        private SerChgLvlLgclOprnd_Type serChgLvlLgclOprndField;
        
        private SerChgLvlAppAmtInfoRec_CType[] serChgLvlAppAmtArrayField;
        
        private SerChgLvlAppCntInfoRec_CType[] serChgLvlAppCntArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SerChgLvlOrder_Type SerChgLvlOrder {
            get {
                return this.serChgLvlOrderField;
            }
            set {
                this.serChgLvlOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public SerChgLvlLgclOprnd_Type SerChgLvlLgclOprnd {
            get {
                return this.serChgLvlLgclOprndField;
            }
            set {
                this.serChgLvlLgclOprndField = value;
            }
        }
        
        /// <summary>
        /// Amount-based and count-based application entries are kept in separate arrays and written
        /// amount first (Order 2, then 3).
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppAmtInfoRec", IsNullable=false)]
        public SerChgLvlAppAmtInfoRec_CType[] SerChgLvlAppAmtArray {
            get {
                return this.serChgLvlAppAmtArrayField;
            }
            set {
                this.serChgLvlAppAmtArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SerChgLvlAppCntInfoRec", IsNullable=false)]
        public SerChgLvlAppCntInfoRec_CType[] SerChgLvlAppCntArray {
            get {
                return this.serChgLvlAppCntArrayField;
            }
            set {
                this.serChgLvlAppCntArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgLvlRelInfoRec_CType {
        
        private AcctRelCode_Type acctRelCodeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AcctRelCode_Type AcctRelCode {
            get {
                return this.acctRelCodeField;
            }
            set {
                this.acctRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgTierBalInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgCalcType_Type tierChgCalcTypeField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymbField;
        
        private TierBalAmt_Type tierBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// The element sequence here must follow the schema sequence, 0 through 5. Reordering the
        /// numbers changes the XML that is written, and reading XML in a different order can drop
        /// fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierChgOrder_Type TierChgOrder {
            get {
                return this.tierChgOrderField;
            }
            set {
                this.tierChgOrderField = value;
                this.RaisePropertyChanged("TierChgOrder");
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null value is written as an empty element with xsi:nil="true"
        /// instead of being left out. Receivers therefore see an explicit nil, not an absence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgCalcType_Type TierChgCalcType {
            get {
                return this.tierChgCalcTypeField;
            }
            set {
                this.tierChgCalcTypeField = value;
                this.RaisePropertyChanged("TierChgCalcType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSymb {
            get {
                return this.serChgLvlAlgSymbField;
            }
            set {
                this.serChgLvlAlgSymbField = value;
                this.RaisePropertyChanged("SerChgLvlAlgSymb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierBalAmt_Type TierBalAmt {
            get {
                return this.tierBalAmtField;
            }
            set {
                this.tierBalAmtField = value;
                this.RaisePropertyChanged("TierBalAmt");
            }
        }
        
        /// <summary>
        /// This member is not nullable, so a null Ver_1 is left out, and any members added later in
        /// the sequence after it are simply absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        /// <summary>
        /// This collects any elements in the given namespace that are not mapped to a property, and
        /// writes them back on serialize. A newer schema's extra fields then survive a
        /// read-modify-write round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TierActBalInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TierChgOrder_Type tierChgOrderField;
        
        private TierChgCalcType_Type tierChgCalcTypeField;
        
        private SerChgLvlAlgSymb_Type serChgLvlAlgSymbField;
        
        private TierBalAmt_Type tierBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TierChgOrder_Type TierChgOrder {
            get {
                return this.tierChgOrderField;
            }
            set {
                this.tierChgOrderField = value;
                this.RaisePropertyChanged("TierChgOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public TierChgCalcType_Type TierChgCalcType {
            get {
                return this.tierChgCalcTypeField;
            }
            set {
                this.tierChgCalcTypeField = value;
                this.RaisePropertyChanged("TierChgCalcType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public SerChgLvlAlgSymb_Type SerChgLvlAlgSymb {
            get {
                return this.serChgLvlAlgSymbField;
            }
            set {
                this.serChgLvlAlgSymbField = value;
                this.RaisePropertyChanged("SerChgLvlAlgSymb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public TierBalAmt_Type TierBalAmt {
            get {
                return this.tierBalAmtField;
            }
            set {
                this.tierBalAmtField = value;
                this.RaisePropertyChanged("TierBalAmt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedField, value);
            }
            remove {
                this.propertyChangedField = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedField, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
