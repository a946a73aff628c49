/*
 * Defines the wire shapes for one wrapped SOAP request and response and the XmlSerializer-mapped
 * records nested inside product override data. The two message contracts group their body members
 * under one wrapper element each and write those members in ascending Order. The record classes
 * form a tree: AcctProdOvrrdInfoRec_CType holds sub-records, and those sub-records hold small leaf
 * types. Each leaf carries one typed text value plus two optional string attributes. Every class
 * ends with an Any array that holds extra elements from the same namespace, so unknown content is
 * kept on read and written back out again.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <summary>
	/// With IsWrapped set, the body is a single XferSrcDestSrch element in the given namespace, and
	/// each MessageBodyMember becomes a child of it. Children are sorted by Order, and Order values
	/// only need to be ascending, not consecutive. Inserting a member between two existing ones
	/// means choosing an Order value between theirs.
	/// </summary>
	[MessageContract(WrapperName="XferSrcDestSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class XferSrcDestSrchRequest
	{
		/// <summary>
		/// IsNullable makes a null AccountId go out as an empty element marked xsi:nil="true"
		/// instead of being left out. This holds for every element here that carries IsNullable.
		/// </summary>
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[XmlElement(IsNullable=true)]
		public AccountId_CType AccountId;

		[XmlElement(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		public CustId_Type CustId;

		[XmlElement(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		public XferSrcDestType_Type XferSrcDestType;

		[XmlElement(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		public Custom_CType Custom;

		/// <summary>
		/// Serialized as an XferSrcDestSrchRqArray wrapper with one XferSrcDestSrchRqInfo child per
		/// entry. A null array becomes a nil wrapper because of XmlArray IsNullable. Null entries
		/// are not written as nil items because the item has IsNullable=false.
		/// </summary>
		[XmlArray(IsNullable=true)]
		[XmlArrayItem("XferSrcDestSrchRqInfo", IsNullable=false)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		public XferSrcDestSrchRqInfo_CType[] XferSrcDestSrchRqArray;

		/// <summary>
		/// Uses the same wrapper-and-item pattern with IncXtendElemInfo as the item name. The order
		/// in which the attributes are listed makes no difference.
		/// </summary>
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		[XmlArrayItem("IncXtendElemInfo")]
		[XmlArray(IsNullable=true)]
		public IncXtendElemInfo_CType[] IncXtendElemArray;

		/// <summary>
		/// On read, elements in this namespace that match no named member are collected here. It
		/// has the highest Order, so any such elements are written after all named members.
		/// </summary>
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
	/// <summary>
	/// Response counterpart, wrapped in an XferSrcDestSrchResponse element. Its members are read
	/// and written in ascending Order from 1 to 14.
	/// </summary>
	[MessageContract(WrapperName="XferSrcDestSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class XferSrcDestSrchResponse
	{
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[XmlElement(IsNullable=true)]
		public AccountId_CType AccountId;
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[XmlElement(IsNullable=true)]
		public CustId_Type CustId;
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlElement(IsNullable=true)]
		public XferSrcDestType_Type XferSrcDestType;
		[XmlElement(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		public PersonName_CType PersonName;
		/// <summary>
		/// A null AcctTitleArray becomes a nil wrapper element. Each present entry is written as an
		/// AcctTitleInfo child.
		/// </summary>
		[XmlArray(IsNullable=true)]
		[XmlArrayItem("AcctTitleInfo")]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		public AcctTitleInfo_CType[] AcctTitleArray;
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[XmlElement(IsNullable=true)]
		public ProdCode_Type ProdCode;
		[XmlElement(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		public ProdDesc_Type ProdDesc;
		[XmlElement(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		public XferExclu_Type XferExclu;
		/// <summary>
		/// Holds the result entries as XferSrcDestSrchInfo children. Null entries inside the array
		/// are skipped rather than written as nil.
		/// </summary>
		[XmlArray(IsNullable=true)]
		[XmlArrayItem("XferSrcDestSrchInfo", IsNullable=false)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
		public XferSrcDestSrchInfo_CType[] XferSrcDestSrchArray;
		[XmlElement(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
		public Custom_CType Custom;
		/// <summary>
		/// Has the same item name and element type as the request field of the same name, so one
		/// XferSrcDestSrchRqInfo_CType instance can be placed in either message.
		/// </summary>
		[XmlArrayItem("XferSrcDestSrchRqInfo", IsNullable=false)]
		[XmlArray(IsNullable=true)]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
		public XferSrcDestSrchRqInfo_CType[] XferSrcDestSrchRqArray;
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		[MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
		public System.Xml.XmlElement[] Any;
	}
	/// <summary>
	/// Every serialized property carries an explicit Order from 0 to 11. XmlSerializer rejects a
	/// type where some element members have Order and others do not. A new property therefore needs
	/// an Order, and Any should keep the highest value. No member here sets IsNullable, so a null
	/// sub-record is simply left out of the output.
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
		/// The property is auto-implemented, and MethodImplOptions.NoInlining only stops the JIT
		/// from inlining the set accessor. Serialization reads and writes through this public
		/// property.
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
		/// Written as an EFTChgInfoArray wrapper with EFTChgInfoRec children at position 5. Because
		/// XmlArray has no IsNullable here, a null array produces no element at all, and null items
		/// are skipped.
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
		/// <summary>
		/// Same array pattern as the other arrays, at position 7.
		/// </summary>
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
		/// <summary>
		/// Ver_1 sits just before Any. Named elements must keep lower Order values than the
		/// catch-all.
		/// </summary>
		[XmlElement(Order=10)]
		public Ver_1_CType Ver_1
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// Receives leftover elements in this namespace on deserialization and writes them back
		/// last.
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
	/// The first four properties are nillable and the last four are not. For example, a null
	/// SerChgAmt is written as an xsi:nil SerChgAmt element, while a null PaperStmtFeeAmt produces
	/// no element.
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

		/// <summary>
		/// When an xsi:nil SerChgAmt element is read, the property is left null rather than given
		/// an empty object.
		/// </summary>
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
	/// <summary>
	/// A leaf value: JHANull and Rstr are XML attributes, and Value is the element text. Setting
	/// Value to 30 with both strings null produces an element whose text is 30 and which has no
	/// attributes, because null string attributes are not written.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ZeroBalAllwDays_Type
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		/// <summary>
		/// The text is read as an xs:int. Content that is not a valid integer makes deserialization
		/// fail. Value is a value type and cannot itself be null, so a missing value is expressed
		/// by the whole object being null.
		/// </summary>
		[XmlText]
		public int Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// Has the same shape as ZeroBalAllwDays_Type, with integer text.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnHistRtnDays_Type
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public int Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// The text is kept as a string, so any text content is accepted on read without a number
	/// conversion.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnHistRtnDaysType_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// The text is read and written as xs:decimal. Decimal keeps its scale, so 2.50 goes out with
	/// both fraction digits.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PaperStmtFeeAmt_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// A string-valued leaf with the same two optional attributes.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PaperStmtAnlysId_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// The first three properties are nillable and are written as nil elements when null. Ver_1 and
	/// Any are omitted when null.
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
	/// An integer-valued leaf, read and written as xs:int text.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODIdxNum_Type
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public int Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// A string-valued leaf, so its text is taken without conversion.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODChgCalcType_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// FDICInsurChgRate and FDICInsurChgCalcType are nillable. FDICInsurTolrAmt and
	/// FinInstAdminFeePct are dropped from the output when null.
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
	/// A decimal-valued leaf. Text that cannot be parsed as xs:decimal makes deserialization fail.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurChgRate_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// A string-valued leaf with JHANull and Rstr attributes.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurChgCalcType_Type
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public string Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// A decimal-valued leaf with the same attribute pair as the others.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FDICInsurTolrAmt_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
	/// <summary>
	/// A decimal-valued leaf, and the last type in the namespace.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FinInstAdminFeePct_Type
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlAttribute]
		public string Rstr
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
		[XmlText]
		public decimal Value
		{
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}
	}
}
