/*
 * Declares sealed types that map XML in one fixed target namespace for use with XmlSerializer.
 * Three container classes list child elements in a fixed sequence through Order values and end
 * with an XmlAnyElement array that takes any element of that namespace not mapped to a named
 * member. The leaf types each map one element's text content to a string, decimal or DateTime, and
 * several also carry optional JHANull and Rstr attributes. Containers reference both leaf types
 * declared here and types defined elsewhere in the namespace.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Container type: the serializer emits its named children in ascending Order, from 0 through
    /// 12, followed by any extra elements held in Any at position 13.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class x_DepRegRptInfo_CType 
	{
		
		private DepRegRptInfo_CType depRegRptInfoField;
		
		private CallRptDesc_Type callRptDescField;
		
		private ARGOProdDesc_Type aRGOProdDescField;
		
		private ODRegRptDesc_Type oDRegRptDescField;
		
		private GLProdDesc_Type gLProdDescField;
		
		private Custom_CType customField;
		
		private Ver_1_CType ver_1Field;
		
		private GroupDesc_Type groupDescField;
		
		private Ver_2_CType ver_2Field;
		
		private LmtTrnAcctType_Type lmtTrnAcctTypeField;
		
		private XferDrItemCnt_Type xferDrItemCntField;
		
		private XferDrItemCntLmt_Type xferDrItemCntLmtField;
		
		private Ver_3_CType ver_3Field;
		
		/// <summary>
		/// Holds the elements gathered by the XmlAnyElement member at the end of the sequence.
		/// </summary>
		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// When any member of a type sets Order, XmlSerializer requires every serialized member of
		/// that type to set it too, so a new element needs its own Order value and must not reuse a
		/// number.
		/// </summary>
		[XmlElement(Order=0)]
		public DepRegRptInfo_CType DepRegRptInfo {
			set {
			}
		}
		
		[XmlElement(Order=1)]
		public CallRptDesc_Type CallRptDesc {
			set {
			}
		}
		
		[XmlElement(Order=2)]
		public ARGOProdDesc_Type ARGOProdDesc {
			set {
			}
		}
		
		[XmlElement(Order=3)]
		public ODRegRptDesc_Type ODRegRptDesc {
			set {
			}
		}
		
		[XmlElement(Order=4)]
		public GLProdDesc_Type GLProdDesc {
			set {
			}
		}
		
		[XmlElement(Order=5)]
		public Custom_CType Custom {
			set {
			}
		}
		
		/// <summary>
		/// The Ver_n elements sit at fixed positions between groups of named elements; here Ver_1
		/// at 6 comes after Custom at 5 and before GroupDesc at 7.
		/// </summary>
		[XmlElement(Order=6)]
		public Ver_1_CType Ver_1 {
			set {
			}
		}
		
		[XmlElement(Order=7)]
		public GroupDesc_Type GroupDesc {
			set {
			}
		}
		
		[XmlElement(Order=8)]
		public Ver_2_CType Ver_2 {
			set {
			}
		}
		
		[XmlElement(Order=9)]
		public LmtTrnAcctType_Type LmtTrnAcctType {
			set {
			}
		}
		
		[XmlElement(Order=10)]
		public XferDrItemCnt_Type XferDrItemCnt {
			set {
			}
		}
		
		[XmlElement(Order=11)]
		public XferDrItemCntLmt_Type XferDrItemCntLmt {
			set {
			}
		}
		
		[XmlElement(Order=12)]
		public Ver_3_CType Ver_3 {
			set {
			}
		}
		
		/// <summary>
		/// Because Namespace is set, only unmapped elements in this namespace are collected here;
		/// it must keep the highest Order so that it follows every named child.
		/// </summary>
		[XmlAnyElement(Order=13, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	
		public System.Xml.XmlElement[] Any {
			set {
			}
		}
	}

    /// <summary>
    /// Leaf type whose whole value is the element's text content; it has no attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PayIntEOMDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PrtIntChkDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    /// <summary>
    /// Leaf type with two optional attributes next to its text value; when an attribute string is
    /// null, the serializer leaves that attribute out.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PayIntEOMCode_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[XmlAttribute()]
		public string JHANull {
			set {
			}
		}
		
		[XmlAttribute()]
		public string Rstr {
			set {
			}
		}
		
		/// <summary>
		/// XmlText makes this the character data inside the element rather than a child element, so
		/// the type can hold only this one text member.
		/// </summary>
		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PrtIntChkCode_Type {
			
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[XmlAttribute()]
		public string JHANull {
			set {
			}
		}
		
		[XmlAttribute()]
		public string Rstr {
			set {
			}
		}
		
		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PrevYTDIntPaid_Type {
			
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// The text is converted with XML number rules, so text that is not a valid decimal makes
		/// deserialization throw.
		/// </summary>
		private decimal valueField;

		[XmlAttribute()]
		public string JHANull {
			set {
			}
		}
		
		[XmlAttribute()]
		public string Rstr {
			set {
			}
		}
		
		[XmlText()]
		public decimal Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AltAccrInt_Type {
			
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttribute()]
		public string JHANull {
			set {
			}
		}
		
		[XmlAttribute()]
		public string Rstr {
			set {
			}
		}
		
		[XmlText()]
		public decimal Value {
			set {
			}
		}
	}

    /// <summary>
    /// Container with 28 positions, from Order 0 through 27; most leaf members here are marked
    /// IsNullable.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class DepRateIntInfo_CType 
	{
		
		private YTDInt_Type yTDIntField;
		
		private IntRate_Type intRateField;
		
		private AltAccrInt_Type altAccrIntField;
		
		private AmtLastIntPd_Type amtLastIntPdField;
		
		private PrevYTDIntPaid_Type prevYTDIntPaidField;
		
		private VarIntRateInfo_CType varIntRateInfoField;
		
		private IntDisp_Type intDispField;
		
		private IntDispAcctId_Type intDispAcctIdField;
		
		private IntDispAcctType_Type intDispAcctTypeField;
		
		private IntBasis_Type intBasisField;
		
		private AccrMeth_Type accrMethField;
		
		private PrtIntChkCode_Type prtIntChkCodeField;
		
		private PayIntEOMCode_Type payIntEOMCodeField;
		
		private Ver_1_CType ver_1Field;
		
		private LastPayDt_Type lastPayDtField;
		
		private Ver_2_CType ver_2Field;
		
		private TeaserRate_Type teaserRateField;
		
		private TeaserRateEffDt_Type teaserRateEffDtField;
		
		private TeaserRateExpDt_Type teaserRateExpDtField;
		
		private Ver_3_CType ver_3Field;
		
		private TeaserRateCode_Type teaserRateCodeField;
		
		private RateVarCode_Type teaserRateVarCodeField;
		
		private RateVar_Type teaserRateVarField;
		
		private Ver_4_CType ver_4Field;
		
		private MTDAccrInt_Type mTDAccrIntField;
		
		private MTDAccrDays_Type mTDAccrDaysField;
		
		private Ver_5_CType ver_5Field;
		
		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// IsNullable=true means that a null value is written as an empty element marked
		/// xsi:nil="true" instead of being left out, and a nil element reads back as null.
		/// </summary>
		[XmlElement(IsNullable=true, Order=0)]
		public YTDInt_Type YTDInt {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=1)]
		public IntRate_Type IntRate {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=2)]
		public AltAccrInt_Type AltAccrInt {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=3)]
		public AmtLastIntPd_Type AmtLastIntPd {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=4)]
		public PrevYTDIntPaid_Type PrevYTDIntPaid {
			set {
			}
		}
		
		/// <summary>
		/// This member and the Ver_n, teaser code, rate variance and month-to-date members lack
		/// IsNullable, so a null value for any of them omits the element entirely.
		/// </summary>
		[XmlElement(Order=5)]
		public VarIntRateInfo_CType VarIntRateInfo {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=6)]
		public IntDisp_Type IntDisp {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=7)]
		public IntDispAcctId_Type IntDispAcctId {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=8)]
		public IntDispAcctType_Type IntDispAcctType {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=9)]
		public IntBasis_Type IntBasis {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=10)]
		public AccrMeth_Type AccrMeth {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=11)]
		public PrtIntChkCode_Type PrtIntChkCode {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=12)]
		public PayIntEOMCode_Type PayIntEOMCode {
			set {
			}
		}
		
		/// <summary>
		/// Ver_1 at 13 separates the elements at 0 to 12 from LastPayDt at 14; inserting a member
		/// at an earlier position would shift every later Order value.
		/// </summary>
		[XmlElement(Order=13)]
		public Ver_1_CType Ver_1 {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=14)]
		public LastPayDt_Type LastPayDt {
			set {
			}
		}
		
		[XmlElement(Order=15)]
		public Ver_2_CType Ver_2 {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=16)]
		public TeaserRate_Type TeaserRate {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=17)]
		public TeaserRateEffDt_Type TeaserRateEffDt {
			set {
			}
		}
		
		[XmlElement(IsNullable=true, Order=18)]
		public TeaserRateExpDt_Type TeaserRateExpDt {
			set {
			}
		}
		
		[XmlElement(Order=19)]
		public Ver_3_CType Ver_3 {
			set {
			}
		}
		
		[XmlElement(Order=20)]
		public TeaserRateCode_Type TeaserRateCode {
			set {
			}
		}
		
		[XmlElement(Order=21)]
		public RateVarCode_Type TeaserRateVarCode {
			set {
			}
		}
		
		[XmlElement(Order=22)]
		public RateVar_Type TeaserRateVar {
			set {
			}
		}
		
		[XmlElement(Order=23)]
		public Ver_4_CType Ver_4 {
			set {
			}
		}
		
		[XmlElement(Order=24)]
		public MTDAccrInt_Type MTDAccrInt {
			set {
			}
		}
		
		[XmlElement(Order=25)]
		public MTDAccrDays_Type MTDAccrDays {
			set {
			}
		}
		
		[XmlElement(Order=26)]
		public Ver_5_CType Ver_5 {
			set {
			}
		}
		
		/// <summary>
		/// Catch-all at Order 27, one higher than Ver_5 at 26, so any extra namespace elements are
		/// written after all the named ones.
		/// </summary>
		[XmlAnyElement(Order=27, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any {
			set {
			}
		}
	}

    /// <summary>
    /// Container whose first child, at Order 0, is a DepRateIntInfo_CType element holding the rate
    /// and interest fields, followed by extra leaf elements and Ver_n positions up to 11.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class x_DepRateIntInfo_CType 
	{
		
		private DepRateIntInfo_CType depRateIntInfoField;
		
		private AccrInt_Type accrIntField;
		
		private PrtIntChkDesc_Type prtIntChkDescField;
		
		private PayIntEOMDesc_Type payIntEOMDescField;
		
		private Custom_CType customField;
		
		private Ver_1_CType ver_1Field;
		
		private AccrIntThruDt_Type accrIntThruDtField;
		
		private Ver_2_CType ver_2Field;
		
		private TeaserRateDesc_Type teaserRateDescField;
		
		private Ver_3_CType ver_3Field;
		
		private AnnPctYield_Type annPctYieldField;
		
		private Ver_4_CType ver_4Field;
		
		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// The nested DepRateIntInfo element comes first, so its whole subtree is written before
		/// AccrInt at Order 1.
		/// </summary>
		[XmlElement(Order=0)]
		public DepRateIntInfo_CType DepRateIntInfo {
			set {
			}
		}
		
		[XmlElement(Order=1)]
		public AccrInt_Type AccrInt {
			set {
			}
		}
		
		[XmlElement(Order=2)]
		public PrtIntChkDesc_Type PrtIntChkDesc {
			set {
			}
		}
		
		[XmlElement(Order=3)]
		public PayIntEOMDesc_Type PayIntEOMDesc {
			set {
			}
		}
		
		[XmlElement(Order=4)]
		public Custom_CType Custom {
			set {
			}
		}
		
		[XmlElement(Order=5)]
		public Ver_1_CType Ver_1 {
			set {
			}
		}
		
		[XmlElement(Order=6)]
		public AccrIntThruDt_Type AccrIntThruDt {
			set {
			}
		}
		
		[XmlElement(Order=7)]
		public Ver_2_CType Ver_2 {
			set {
			}
		}
		
		[XmlElement(Order=8)]
		public TeaserRateDesc_Type TeaserRateDesc {
			set {
			}
		}
		
		[XmlElement(Order=9)]
		public Ver_3_CType Ver_3 {
			set {
			}
		}
		
		[XmlElement(Order=10)]
		public AnnPctYield_Type AnnPctYield {
			set {
			}
		}
		
		[XmlElement(Order=11)]
		public Ver_4_CType Ver_4 {
			set {
			}
		}
		
		/// <summary>
		/// Order 12 follows Ver_4 at 11; the Namespace filter works the same as on the other
		/// containers.
		/// </summary>
		[XmlAnyElement(Order=12, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ChgdOffAutoDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODStatDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ReDepNotDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AllowReDepDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PostAFTNSFDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ChgODDesc_Type {
		
		private string valueField;

		[XmlText()]
		public string Value {
			set {
			}
		}
	}

    /// <summary>
    /// The decimal is written as invariant XML number text, so the decimal point never depends on
    /// the current culture.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class NSFAmt_Type {
		
		private decimal valueField;

		[XmlText()]
		public decimal Value {
			set {
			}
		}
	}

    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODChgAccr_Type {
		
		private decimal valueField;

		[XmlText()]
		public decimal Value {
			set {
			}
		}
	}

    /// <summary>
    /// Leaf type for a date value together with the two optional attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LastNSFDt_Type {
		
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;

		[XmlAttribute()]
		public string JHANull {
			set {
			}
		}
		
		[XmlAttribute()]
		public string Rstr {
			set {
			}
		}
		
		/// <summary>
		/// DataType="date" maps the value to xs:date, so only the year, month and day are written
		/// and any time of day is dropped; text holding a time part fails to parse on read.
		/// </summary>
		[XmlText(DataType="date")]
		public System.DateTime Value {
			set {
			}
		}
	}
	
    /// <summary>
    /// Leaf type with a decimal text value and the two optional attributes; unlike the other types,
    /// each of its properties has both a getter and a setter.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODHighBal_Type 
	{
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

		[XmlAttribute()]
		public string JHANull 
		{
			
			// Returns the stored attribute string; it stays null until set, and a null value
			// leaves the attribute out of the output.
			get
			{
			    return this.jHANullField;
			}
			// Stores the value as given, with no check, so null or empty strings are accepted.
			set 
			{
			    this.jHANullField = value;
			}
		}
		
		[XmlAttribute()]
		public string Rstr 
		{
			get
			{
			    return this.rstrField;
			}
			set 
			{
			    this.rstrField = value;
			}
		}
		
		/// <summary>
		/// The value defaults to 0 when not set, so an unset instance writes 0 as the element's
		/// text rather than omitting it.
		/// </summary>
		[XmlText()]
		public decimal Value 
		{
			get
			{
			    return this.valueField;
			}
			// Stores the decimal as given; no range or scale limit is applied here.
			set 
			{
			    this.valueField = value;
			}
		}
	}
}
