/*
 * Defines the XML data shapes for three inquiry exchanges: a loan rate schedule inquiry, an OFAC
 * search, and an account analysis record. The request and response classes are WCF message
 * contracts, which put their public fields inside a named wrapper element. The record classes nest
 * inside those messages and are written by XmlSerializer in the order given by each member's Order
 * value. The leaf classes wrap a single text value, and some of them also carry string attributes.
 * No class holds logic: every property reads or writes its private backing field directly, with no
 * validation, so all checks on content fall to the callers and to the serializer.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <summary>
	/// Written in the shared target namespace. It groups the rate schedule info record and the
	/// print description, followed by Custom, Ver_1 and the open Any slot, in that element order.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnRateSchedInqRec_CType
	{
		/// <summary>
		/// Every field starts null. These elements are not marked IsNullable, so XmlSerializer
		/// leaves a null member out of the XML entirely instead of writing an empty or nil element.
		/// </summary>
		private LnRateSchedInfoRec_CType lnRateSchedInfoRecField;

		private PrtRateChgNotDesc_Type prtRateChgNotDescField;

		private Custom_CType customField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// Once any member of a class uses Order, XmlSerializer requires Order on every element
		/// member of that class and throws when it builds the serializer if one lacks it. A new
		/// property therefore needs its own Order value, placed before Ver_1 and Any.
		/// </summary>
		[XmlElementAttribute(Order = 0)]
		public LnRateSchedInfoRec_CType LnRateSchedInfoRec
		{
			// NoInlining makes the JIT keep this accessor as a real call rather than folding it
			// into the caller. It has no effect on serialization, and the accessors on every other
			// property here behave the same way.
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.lnRateSchedInfoRecField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.lnRateSchedInfoRecField = value; }
		}

		[XmlElementAttribute(Order = 1)]
		public PrtRateChgNotDesc_Type PrtRateChgNotDesc
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.prtRateChgNotDescField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.prtRateChgNotDescField = value; }
		}

		[XmlElementAttribute(Order = 2)]
		public Custom_CType Custom
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.customField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.customField = value; }
		}

		[XmlElementAttribute(Order = 3)]
		public Ver_1_CType Ver_1
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.ver_1Field; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.ver_1Field = value; }
		}

		/// <summary>
		/// On write, each XmlElement in this array is emitted last. On read, child elements in the
		/// target namespace that match no typed property are collected here, so unknown additions
		/// survive a read and write round trip.
		/// </summary>
		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		public System.Xml.XmlElement[] Any
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.anyField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.anyField = value; }
		}

		/// <summary>
		/// XmlSerializer can build only types with a public parameterless constructor, so this
		/// constructor must stay even though it is empty. Every member starts at its default: null
		/// for references.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LnRateSchedInqRec_CType()
		{
		}
	}

	/// <summary>
	/// The main loan rate schedule record. Eighteen typed elements, with Orders 0 through 17, are
	/// followed by Ver_1 at 18 and the Any catch-all at 19. The XML order follows these numbers,
	/// not the order in which the fields are declared.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LnRateSchedInfoRec_CType
	{
		/// <summary>
		/// Each field holds a wrapper object, not a raw value. RevDtRate_Type and
		/// RateRevStatDt_Type below show the pattern: the value goes in the element text, and the
		/// optional qualifiers go in attributes.
		/// </summary>
		private RateRevStat_Type rateRevStatField;

		private RateRevDt_Type rateRevDtField;

		private NewRate_Type newRateField;

		private NewRateEffDt_Type newRateEffDtField;

		private RevDtRate_Type revDtRateField;

		private NewPrevRate_Type newPrevRateField;

		private CurIdx_Type curIdxField;

		private PrevIdxVal_Type prevIdxValField;

		private RateRevStatDt_Type rateRevStatDtField;

		private PrtRateChgNotCode_Type prtRateChgNotCodeField;

		private RateRevDayOfMonth_Type rateRevDayOfMonthField;

		private NewPrinIntPmt_Type newPrinIntPmtField;

		private PrimeRateIdx_Type primeRateIdxField;

		private RateVar_Type rateVarField;

		private RateVarCode_Type rateVarCodeField;

		private ReAmrtzPmt_Type reAmrtzPmtField;

		private RateRevTerm_Type rateRevTermField;

		private RateRevTermUnits_Type rateRevTermUnitsField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		[XmlElementAttribute(Order = 0)]
		public RateRevStat_Type RateRevStat
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateRevStatField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateRevStatField = value; }
		}

		[XmlElementAttribute(Order = 1)]
		public RateRevDt_Type RateRevDt
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateRevDtField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateRevDtField = value; }
		}

		[XmlElementAttribute(Order = 2)]
		public NewRate_Type NewRate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.newRateField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.newRateField = value; }
		}

		[XmlElementAttribute(Order = 3)]
		public NewRateEffDt_Type NewRateEffDt
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.newRateEffDtField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.newRateEffDtField = value; }
		}

		/// <summary>
		/// RevDtRate is declared in this file as a decimal text element with JHANull and Rstr
		/// attributes. The neighbouring types are referenced here by name only.
		/// </summary>
		[XmlElementAttribute(Order = 4)]
		public RevDtRate_Type RevDtRate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.revDtRateField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.revDtRateField = value; }
		}

		[XmlElementAttribute(Order = 5)]
		public NewPrevRate_Type NewPrevRate
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.newPrevRateField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.newPrevRateField = value; }
		}

		[XmlElementAttribute(Order = 6)]
		public CurIdx_Type CurIdx
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.curIdxField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.curIdxField = value; }
		}

		[XmlElementAttribute(Order = 7)]
		public PrevIdxVal_Type PrevIdxVal
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.prevIdxValField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.prevIdxValField = value; }
		}

		/// <summary>
		/// RateRevStatDt is written as a date only (see RateRevStatDt_Type), so any time of day set
		/// on its Value does not reach the XML.
		/// </summary>
		[XmlElementAttribute(Order = 8)]
		public RateRevStatDt_Type RateRevStatDt
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateRevStatDtField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateRevStatDtField = value; }
		}

		[XmlElementAttribute(Order = 9)]
		public PrtRateChgNotCode_Type PrtRateChgNotCode
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.prtRateChgNotCodeField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.prtRateChgNotCodeField = value; }
		}

		[XmlElementAttribute(Order = 10)]
		public RateRevDayOfMonth_Type RateRevDayOfMonth
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateRevDayOfMonthField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateRevDayOfMonthField = value; }
		}

		[XmlElementAttribute(Order = 11)]
		public NewPrinIntPmt_Type NewPrinIntPmt
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.newPrinIntPmtField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.newPrinIntPmtField = value; }
		}

		[XmlElementAttribute(Order = 12)]
		public PrimeRateIdx_Type PrimeRateIdx
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.primeRateIdxField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.primeRateIdxField = value; }
		}

		[XmlElementAttribute(Order = 13)]
		public RateVar_Type RateVar
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateVarField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateVarField = value; }
		}

		[XmlElementAttribute(Order = 14)]
		public RateVarCode_Type RateVarCode
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateVarCodeField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateVarCodeField = value; }
		}

		[XmlElementAttribute(Order = 15)]
		public ReAmrtzPmt_Type ReAmrtzPmt
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.reAmrtzPmtField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.reAmrtzPmtField = value; }
		}

		[XmlElementAttribute(Order = 16)]
		public RateRevTerm_Type RateRevTerm
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateRevTermField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateRevTermField = value; }
		}

		[XmlElementAttribute(Order = 17)]
		public RateRevTermUnits_Type RateRevTermUnits
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rateRevTermUnitsField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rateRevTermUnitsField = value; }
		}

		/// <summary>
		/// Ver_1 and Any hold the two highest Orders, which keeps every typed field ahead of them
		/// in the output.
		/// </summary>
		[XmlElementAttribute(Order = 18)]
		public Ver_1_CType Ver_1
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.ver_1Field; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.ver_1Field = value; }
		}

		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
		public System.Xml.XmlElement[] Any
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.anyField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.anyField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LnRateSchedInfoRec_CType()
		{
		}
	}

	/// <summary>
	/// A leaf element that carries a decimal as its text and two optional string attributes. For
	/// example, with Value = 5.25m and both attributes null, it is written as an element whose text
	/// is 5.25 and which has no attributes, because null string attributes are omitted.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RevDtRate_Type
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// A decimal cannot be null, and there is no Specified companion member. An untouched
		/// instance is therefore still written with text 0 rather than being omitted.
		/// </summary>
		private decimal valueField;

		/// <summary>
		/// Serialized as an XML attribute of the element rather than as a child element. A null
		/// value omits the attribute, and attributes take no Order value.
		/// </summary>
		[XmlAttributeAttribute]
		public string JHANull
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.jHANullField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.jHANullField = value; }
		}

		[XmlAttributeAttribute]
		public string Rstr
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rstrField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rstrField = value; }
		}

		/// <summary>
		/// XmlText places the number directly in the element's content. On read, text that is not a
		/// valid XML decimal, including an empty string, makes deserialization fail instead of
		/// yielding 0.
		/// </summary>
		[XmlTextAttribute]
		public decimal Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public RevDtRate_Type()
		{
		}
	}

	/// <summary>
	/// Same shape as RevDtRate_Type, with JHANull and Rstr attributes, but the element text is a
	/// calendar date instead of a decimal.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRevStatDt_Type
	{
		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// DateTime is a value type, so an unset Value is DateTime.MinValue and is written as the
		/// year-one date rather than being omitted.
		/// </summary>
		private System.DateTime valueField;

		[XmlAttributeAttribute]
		public string JHANull
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.jHANullField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.jHANullField = value; }
		}

		[XmlAttributeAttribute]
		public string Rstr
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rstrField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rstrField = value; }
		}

		/// <summary>
		/// DataType "date" makes XmlSerializer write only the date part in the xs:date format. Any
		/// time of day is dropped on write, and values read back come out at midnight.
		/// </summary>
		[XmlTextAttribute(DataType = "date")]
		public System.DateTime Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public RateRevStatDt_Type()
		{
		}
	}

	/// <summary>
	/// With IsWrapped set, WCF places the body members inside a single LnRateSchedInq element in
	/// the target namespace, instead of writing them directly in the SOAP body.
	/// </summary>
	[MessageContractAttribute(WrapperName = "LnRateSchedInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class LnRateSchedInqRequest
	{
		/// <summary>
		/// IsNullable lets XmlSerializer write a null field as an element marked xsi:nil instead of
		/// dropping it. It affects only messages formatted with XmlSerializer.
		/// </summary>
		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		public ActIntent_Type ActIntent;

		/// <summary>
		/// WCF writes body members in ascending Order. The numbers need not be consecutive, since
		/// only their relative order decides the sequence in the wrapper.
		/// </summary>
		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		public Custom_CType Custom;

		/// <summary>
		/// This catch-all is given the highest Order in the message, so WCF writes it after the
		/// named fields. Elements in the target namespace that no named field claims are gathered
		/// here.
		/// </summary>
		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		public System.Xml.XmlElement[] Any;

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LnRateSchedInqRequest()
		{
		}
	}

	/// <summary>
	/// The response is wrapped in a LnRateSchedInqResponse element. Its named fields run from Order
	/// 1 to 7, and Any follows at 9, after all of them.
	/// </summary>
	[MessageContractAttribute(WrapperName = "LnRateSchedInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class LnRateSchedInqResponse
	{
		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		public AccountId_CType InAcctId;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		public LnUnitId_Type LnUnitId;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		public RateRevDt_Type RateRevDt;

		/// <summary>
		/// This carries the nested record type defined above. Inside it, LnRateSchedInqRec_CType
		/// holds the detailed LnRateSchedInfoRec_CType.
		/// </summary>
		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		public LnRateSchedInqRec_CType LnRateSchedInqRec;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		public ActIntent_Type ActIntent;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		public ActIntentKey_Type ActIntentKey;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		public Custom_CType Custom;

		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
		public System.Xml.XmlElement[] Any;

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LnRateSchedInqResponse()
		{
		}
	}

	/// <summary>
	/// A plain text wrapper with no attributes. OFACSrchRequest and OFACSrchResponse both use it
	/// for their ComNameType element.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ComNameType_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public ComNameType_Type()
		{
		}
	}

	/// <summary>
	/// One entry of the OFAC search result array. It has eleven typed elements (Orders 0 to 10),
	/// then the RmkInfo array, Custom, Ver_1 and Any (Orders 11 to 14).
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class OFACSrchRec_CType
	{
		private OFACMatchType_Type oFACMatchTypeField;

		private OFACMatchRef_Type oFACMatchRefField;

		private SpecDesigNatId_Type specDesigNatIdField;

		private AliasId_Type aliasIdField;

		/// <summary>
		/// AliasName and SpecDesigNatName share the ComName_Type type. XmlSerializer names each
		/// element after its property, so the two stay separate in the XML despite having the same
		/// type.
		/// </summary>
		private ComName_Type aliasNameField;

		private ComName_Type specDesigNatNameField;

		private SpecDesigNatType_Type specDesigNatTypeField;

		private SpecDesigNatPgm_Type specDesigNatPgmField;

		/// <summary>
		/// StreetAddr1_Type is reused here, but the element is still written as SpecDesigNatAddr,
		/// because the property name sets the tag.
		/// </summary>
		private StreetAddr1_Type specDesigNatAddrField;

		private City_Type specDesigNatCityField;

		private Cntry_Type specDesigNatCntryField;

		/// <summary>
		/// A null array leaves the RmkArray element out. An empty array writes an empty RmkArray
		/// wrapper with no RmkInfo children.
		/// </summary>
		private RmkInfo_CType[] rmkArrayField;

		private Custom_CType customField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		[XmlElementAttribute(Order = 0)]
		public OFACMatchType_Type OFACMatchType
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.oFACMatchTypeField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.oFACMatchTypeField = value; }
		}

		[XmlElementAttribute(Order = 1)]
		public OFACMatchRef_Type OFACMatchRef
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.oFACMatchRefField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.oFACMatchRefField = value; }
		}

		[XmlElementAttribute(Order = 2)]
		public SpecDesigNatId_Type SpecDesigNatId
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.specDesigNatIdField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.specDesigNatIdField = value; }
		}

		[XmlElementAttribute(Order = 3)]
		public AliasId_Type AliasId
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.aliasIdField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.aliasIdField = value; }
		}

		[XmlElementAttribute(Order = 4)]
		public ComName_Type AliasName
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.aliasNameField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.aliasNameField = value; }
		}

		[XmlElementAttribute(Order = 5)]
		public ComName_Type SpecDesigNatName
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.specDesigNatNameField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.specDesigNatNameField = value; }
		}

		[XmlElementAttribute(Order = 6)]
		public SpecDesigNatType_Type SpecDesigNatType
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.specDesigNatTypeField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.specDesigNatTypeField = value; }
		}

		[XmlElementAttribute(Order = 7)]
		public SpecDesigNatPgm_Type SpecDesigNatPgm
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.specDesigNatPgmField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.specDesigNatPgmField = value; }
		}

		[XmlElementAttribute(Order = 8)]
		public StreetAddr1_Type SpecDesigNatAddr
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.specDesigNatAddrField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.specDesigNatAddrField = value; }
		}

		[XmlElementAttribute(Order = 9)]
		public City_Type SpecDesigNatCity
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.specDesigNatCityField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.specDesigNatCityField = value; }
		}

		[XmlElementAttribute(Order = 10)]
		public Cntry_Type SpecDesigNatCntry
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.specDesigNatCntryField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.specDesigNatCntryField = value; }
		}

		/// <summary>
		/// XmlArray writes one RmkArray wrapper element, and XmlArrayItem names each child RmkInfo.
		/// The array's Order of 11 places that wrapper between SpecDesigNatCntry and Custom.
		/// </summary>
		[XmlArrayAttribute(Order = 11)]
		[XmlArrayItemAttribute("RmkInfo")]
		public RmkInfo_CType[] RmkArray
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.rmkArrayField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.rmkArrayField = value; }
		}

		[XmlElementAttribute(Order = 12)]
		public Custom_CType Custom
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.customField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.customField = value; }
		}

		[XmlElementAttribute(Order = 13)]
		public Ver_1_CType Ver_1
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.ver_1Field; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.ver_1Field = value; }
		}

		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 14)]
		public System.Xml.XmlElement[] Any
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.anyField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.anyField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public OFACSrchRec_CType()
		{
		}
	}

	/// <summary>
	/// Like the other single-value wrappers below, this holds only string text, with none of the
	/// JHANull or Rstr attributes that RevDtRate_Type carries. Any string is accepted as is.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class OFACMatchType_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public OFACMatchType_Type()
		{
		}
	}

	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class OFACMatchRef_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public OFACMatchRef_Type()
		{
		}
	}

	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SpecDesigNatId_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public SpecDesigNatId_Type()
		{
		}
	}

	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AliasId_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public AliasId_Type()
		{
		}
	}

	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SpecDesigNatType_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public SpecDesigNatType_Type()
		{
		}
	}

	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SpecDesigNatPgm_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public SpecDesigNatPgm_Type()
		{
		}
	}

	/// <summary>
	/// Wrapped in an OFACSrch element. ComNameType is sent at Order 2, ahead of Custom at 3 and the
	/// Any catch-all at 5.
	/// </summary>
	[MessageContractAttribute(WrapperName = "OFACSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class OFACSrchRequest
	{
		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		public ComNameType_Type ComNameType;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		public Custom_CType Custom;

		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		public System.Xml.XmlElement[] Any;

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public OFACSrchRequest()
		{
		}
	}

	/// <summary>
	/// Wrapped in an OFACSrchResponse element. The search results arrive as an array of
	/// OFACSrchRec_CType entries, placed between the name fields and Custom.
	/// </summary>
	[MessageContractAttribute(WrapperName = "OFACSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class OFACSrchResponse
	{
		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		public ComName_Type ComName;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		public ComNameType_Type ComNameType;

		/// <summary>
		/// A null array is written as a nil OFACSrchArray wrapper, because the array itself is
		/// nullable. Each entry is an OFACSrchRec element, and entries are not marked nillable.
		/// </summary>
		[XmlArrayAttribute(IsNullable = true)]
		[XmlArrayItemAttribute("OFACSrchRec", IsNullable = false)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		public OFACSrchRec_CType[] OFACSrchArray;

		[XmlElementAttribute(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		public Custom_CType Custom;

		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		public System.Xml.XmlElement[] Any;

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public OFACSrchResponse()
		{
		}
	}

	/// <summary>
	/// A single string text wrapper with no attributes, in the same shape as ComNameType_Type.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LeadAcctType_Type
	{
		private string valueField;

		[XmlTextAttribute]
		public string Value
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.valueField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.valueField = value; }
		}

		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public LeadAcctType_Type()
		{
		}
	}

	/// <summary>
	/// An account analysis record that pairs AcctAnlysInfoRec with six description elements (Orders
	/// 1 to 6), then Ver_1 and Any. Each description is a separate element type written in the
	/// fixed Order sequence.
	/// </summary>
	[XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AcctAnlysInqInfo_CType
	{
		/// <summary>
		/// Null until set, and a null value is omitted from the XML. The descriptions that follow
		/// do not depend on it being present.
		/// </summary>
		private AcctAnlysInfoRec_CType acctAnlysInfoRecField;

		private AnlysCodeDesc_Type anlysCodeDescField;

		private BrDesc_Type brDescField;

		private PrtBilNotDesc_Type prtBilNotDescField;

		private AcctStatDesc_Type acctStatDescField;

		private OffDesc_Type offDescField;

		private AnlysStmtDlvryDesc_Type anlysStmtDlvryDescField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		[XmlElementAttribute(Order = 0)]
		public AcctAnlysInfoRec_CType AcctAnlysInfoRec
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.acctAnlysInfoRecField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.acctAnlysInfoRecField = value; }
		}

		[XmlElementAttribute(Order = 1)]
		public AnlysCodeDesc_Type AnlysCodeDesc
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.anlysCodeDescField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.anlysCodeDescField = value; }
		}

		[XmlElementAttribute(Order = 2)]
		public BrDesc_Type BrDesc
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.brDescField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.brDescField = value; }
		}

		[XmlElementAttribute(Order = 3)]
		public PrtBilNotDesc_Type PrtBilNotDesc
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.prtBilNotDescField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.prtBilNotDescField = value; }
		}

		[XmlElementAttribute(Order = 4)]
		public AcctStatDesc_Type AcctStatDesc
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.acctStatDescField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.acctStatDescField = value; }
		}

		[XmlElementAttribute(Order = 5)]
		public OffDesc_Type OffDesc
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.offDescField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.offDescField = value; }
		}

		[XmlElementAttribute(Order = 6)]
		public AnlysStmtDlvryDesc_Type AnlysStmtDlvryDesc
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.anlysStmtDlvryDescField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.anlysStmtDlvryDescField = value; }
		}

		[XmlElementAttribute(Order = 7)]
		public Ver_1_CType Ver_1
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.ver_1Field; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.ver_1Field = value; }
		}

		/// <summary>
		/// As in the other records, Any takes the last Order (8), and unknown elements in the same
		/// namespace are gathered here on read.
		/// </summary>
		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		public System.Xml.XmlElement[] Any
		{
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			get { return this.anyField; }
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			set { this.anyField = value; }
		}

		/// <summary>
		/// Required by XmlSerializer. It leaves all nine fields null.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.NoInlining)]
		public AcctAnlysInqInfo_CType()
		{
		}
	}
}
