/*
 * Maps a set of XML types onto classes for System.Xml.Serialization, where the attributes on each
 * member, not code in the members, decide how XML is read and written. Small value types carry one
 * text value, and most also carry the optional JHANull and Rstr attributes. DepStmtInfo_CType and
 * DepRegRptInfo_CType are complex types that list their child elements in a fixed sequence and use
 * those value types as children. x_DepStmtInfo_CType nests a DepStmtInfo_CType as its first child.
 * Every class is sealed and names the same XML namespace, so derived types cannot be substituted
 * during serialization.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {

	/// <summary>
	/// Simple-content type: the element's text becomes Value, and two optional string attributes
	/// sit beside it. SerChgCycle_Type, ODRegRptCode_Type and the integer and date variants below
	/// repeat this three-member shape.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgLvl_Type {
		
		/// <summary>
		/// Backing field for the JHANull attribute, kept separate from the text value so the
		/// attribute and the content map independently.
		/// </summary>
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		/// <summary>
		/// With no name given, the XML attribute takes the property name, JHANull, as written; a
		/// null string means the attribute is left off the element.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Rstr maps the same way as JHANull: an optional attribute whose name is the property
		/// name.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// XmlText maps the element's character content to Value; because the type is string, any
		/// text is accepted, including an empty element, which yields an empty string.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Same shape as SerChgLvl_Type, but the text content is a calendar date rather than free text.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgWavExpDt_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// DateTime is a value type, so this field can never hold null, unlike the string fields
		/// beside it.
		/// </summary>
		private System.DateTime valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// DataType "date" makes the serializer use the XML Schema date form, year-month-day with
		/// no time of day, so any time portion of the DateTime is not written out.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Identical in shape to SerChgLvl_Type; it is kept as its own class so the XML type name stays
	/// distinct.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SerChgCycle_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Same attribute pair as the string wrappers, but the text content must be an integer.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class IntCycle_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private int valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// The element's text is parsed as an Int32 in invariant form, for example "12"; text such
		/// as "12.5" or an empty element makes deserialization fail with an
		/// InvalidOperationException.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Complex type whose 31 child elements, Order 0 through 30, must appear in exactly this
	/// sequence. Most of them are nillable value-type wrappers, broken up by version blocks and
	/// trailing extension elements.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class DepStmtInfo_CType {
		
		/// <summary>
		/// Each private field pairs with the public property of the same name below; the property,
		/// not the field, carries the XML mapping.
		/// </summary>
		private IncCombStmt_Type incCombStmtField;
		
		private LastStmtDt_Type lastStmtDtField;
		
		private StmtCycle_Type stmtCycleField;
		
		private IntCycle_Type intCycleField;
		
		private SerChgCycle_Type serChgCycleField;
		
		private SerChgWavExpDt_Type serChgWavExpDtField;
		
		private StmtPasCode_Type stmtPasCodeField;
		
		private SerChgLvl_Type serChgLvlField;
		
		private ItmTrunc_Type itmTruncField;
		
		private NxtStmtDt_Type nxtStmtDtField;
		
		private StmtDay_Type stmtDayField;
		
		private StmtFreqCode_Type stmtFreqCodeField;
		
		private StmtPrtCode_Type stmtPrtCodeField;
		
		private StmtSerChg_Type stmtSerChgField;
		
		private StmtFreq_Type stmtFreqField;
		
		private StmtCrInt_Type stmtCrIntField;
		
		private ImgPrtChkOrderCode_Type imgPrtChkOrderCodeField;
		
		private ImgItemsPerPgCode_Type imgItemsPerPgCodeField;
		
		private ImgItemsFrntBackCode_Type imgItemsFrntBackCodeField;
		
		private ImgIncCrCode_Type imgIncCrCodeField;
		
		private StmtCycResetFreqCode_Type stmtCycResetFreqCodeField;
		
		private StmtFormatCode_Type stmtFormatCodeField;
		
		private Ver_1_CType ver_1Field;
		
		private ElecStmtType_Type elecStmtTypeField;
		
		private ElecStmtChgWav_Type elecStmtChgWavField;
		
		private Ver_2_CType ver_2Field;
		
		private ImgActFeeType_Type imgActFeeTypeField;
		
		private PrtAddeType_Type prtAddeTypeField;
		
		private RecCnt_Type prtAddeCntField;
		
		private Ver_3_CType ver_3Field;
		
		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// Order fixes the element's position in the sequence, so it comes first. Once any element
		/// member has Order, XmlSerializer requires it on every element member, and a new member
		/// must get an unused number. IsNullable=true means a null value is written as an empty
		/// element marked xsi:nil="true" rather than being left out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public IncCombStmt_Type IncCombStmt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public LastStmtDt_Type LastStmtDt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
		public StmtCycle_Type StmtCycle {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public IntCycle_Type IntCycle {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public SerChgCycle_Type SerChgCycle {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Uses the date-only wrapper defined above, so this child's text follows the
		/// year-month-day form.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public SerChgWavExpDt_Type SerChgWavExpDt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
		public StmtPasCode_Type StmtPasCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
		public SerChgLvl_Type SerChgLvl {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
		public ItmTrunc_Type ItmTrunc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
		public NxtStmtDt_Type NxtStmtDt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
		public StmtDay_Type StmtDay {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
		public StmtFreqCode_Type StmtFreqCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
		public StmtPrtCode_Type StmtPrtCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
		public StmtSerChg_Type StmtSerChg {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
		public StmtFreq_Type StmtFreq {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
		public StmtCrInt_Type StmtCrInt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
		public ImgPrtChkOrderCode_Type ImgPrtChkOrderCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
		public ImgItemsPerPgCode_Type ImgItemsPerPgCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
		public ImgItemsFrntBackCode_Type ImgItemsFrntBackCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
		public ImgIncCrCode_Type ImgIncCrCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
		public StmtCycResetFreqCode_Type StmtCycResetFreqCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
		public StmtFormatCode_Type StmtFormatCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Unlike its neighbours, Ver_1 has no IsNullable, so a null value simply omits the element
		/// instead of emitting an xsi:nil marker.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=22)]
		public Ver_1_CType Ver_1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
		public ElecStmtType_Type ElecStmtType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
		public ElecStmtChgWav_Type ElecStmtChgWav {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Ver_2 is the second non-nillable member in the sequence; the nillable members between
		/// Ver_1 and Ver_2 keep Order numbers 23 and 24.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=25)]
		public Ver_2_CType Ver_2 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// From Order 26 onward, none of the members is nillable, so null values in this tail are
		/// omitted from the output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=26)]
		public ImgActFeeType_Type ImgActFeeType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=27)]
		public PrtAddeType_Type PrtAddeType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// The XML element name comes from the property, so RecCnt_Type content appears here under
		/// the element name PrtAddeCnt.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=28)]
		public RecCnt_Type PrtAddeCnt {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=29)]
		public Ver_3_CType Ver_3 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Collects any extra child elements in the shared namespace that match none of the named
		/// members; with Order 30 it is last, so only trailing unknown elements land here. Elements
		/// in other namespaces are not captured by this member.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=30)]
		public System.Xml.XmlElement[] Any {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Wrapper type: a full DepStmtInfo_CType comes first, followed by description elements, a
	/// Custom block, a version block and extension elements, 13 members in all at Order 0 through
	/// 12.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class x_DepStmtInfo_CType {
		
		/// <summary>
		/// Holds the nested complex type, so one x_DepStmtInfo_CType element contains a whole
		/// DepStmtInfo_CType element tree.
		/// </summary>
		private DepStmtInfo_CType depStmtInfoField;
		
		private StmtBal_Type stmtBalField;
		
		private ImgPrtChkOrderDesc_Type imgPrtChkOrderDescField;
		
		private ImgItemsPerPgDesc_Type imgItemsPerPgDescField;
		
		private ImgItemsFrntBackDesc_Type imgItemsFrntBackDescField;
		
		private ImgIncCrDesc_Type imgIncCrDescField;
		
		private StmtCycResetFreqDesc_Type stmtCycResetFreqDescField;
		
		private StmtFormatDesc_Type stmtFormatDescField;
		
		private StmtPrtDesc_Type stmtPrtDescField;
		
		private StmtFreqDesc_Type stmtFreqDescField;
		
		private Custom_CType customField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// None of this class's members sets IsNullable, so every null member, this nested type
		/// included, is left out of the output rather than written as nil.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public DepStmtInfo_CType DepStmtInfo {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public StmtBal_Type StmtBal {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public ImgPrtChkOrderDesc_Type ImgPrtChkOrderDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public ImgItemsPerPgDesc_Type ImgItemsPerPgDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public ImgItemsFrntBackDesc_Type ImgItemsFrntBackDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public ImgIncCrDesc_Type ImgIncCrDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public StmtCycResetFreqDesc_Type StmtCycResetFreqDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public StmtFormatDesc_Type StmtFormatDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public StmtPrtDesc_Type StmtPrtDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public StmtFreqDesc_Type StmtFreqDesc {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// The element is mapped to Custom_CType under the name Custom; its content rules live in
		/// that type.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public Custom_CType Custom {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// This Ver_1 belongs to the wrapper's own sequence, at Order 11, and is separate from the
		/// Ver_1 inside the nested DepStmtInfo_CType.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public Ver_1_CType Ver_1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Catch-all for trailing unknown elements in the shared namespace, placed after Ver_1 by
		/// its Order of 12.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
		public System.Xml.XmlElement[] Any {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Integer-valued wrapper with the same JHANull and Rstr attribute pair as IntCycle_Type.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class XferDrItemCntLmt_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private int valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// As with IntCycle_Type, the text must parse as an Int32, so non-numeric or empty content
		/// fails deserialization.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Same members as XferDrItemCntLmt_Type; the two stay separate classes so each keeps its own
	/// XML type name.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class XferDrItemCnt_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private int valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Text-only wrapper with no attributes; XmlSerializer does not map JHANull or Rstr attributes
	/// on this element to any member and reports them through its unknown-attribute event.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LmtTrnAcctType_Type {
		
		private string valueField;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Same text-only shape as LmtTrnAcctType_Type: string content and no mapped attributes.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODRegRptDesc_Type {
		
		private string valueField;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// String wrapper with the JHANull and Rstr attribute pair; DepRegRptInfo_CType uses it for its
	/// ODRegRptCode child.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ODRegRptCode_Type {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}

	/// <summary>
	/// Complex type with 13 child elements in fixed Order 0 through 12. It mixes nillable value
	/// wrappers with non-nillable complex members and version blocks, and ends in an extension
	/// catch-all.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class DepRegRptInfo_CType {
		
		private GLCostCtr_Type gLCostCtrField;
		
		private GLProdCode_Type gLProdCodeField;
		
		private CRARec_CType cRARecField;
		
		private StdIndustCode_Type stdIndustCodeField;
		
		private CallRptCode_Type callRptCodeField;
		
		private ARGOProdCode_Type aRGOProdCodeField;
		
		private ODRegRptCode_Type oDRegRptCodeField;
		
		private Ver_1_CType ver_1Field;
		
		private GroupCode_Type groupCodeField;
		
		private Ver_2_CType ver_2Field;
		
		private FraudSusType_Type fraudSusTypeField;
		
		private Ver_3_CType ver_3Field;
		
		private System.Xml.XmlElement[] anyField;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
		public GLCostCtr_Type GLCostCtr {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
		public GLProdCode_Type GLProdCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// CRARec has no IsNullable, so unlike the nillable codes on either side, a null value
		/// drops the element entirely.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public CRARec_CType CRARec {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
		public StdIndustCode_Type StdIndustCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
		public CallRptCode_Type CallRptCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
		public ARGOProdCode_Type ARGOProdCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Last of the nillable codes in this type; it uses the ODRegRptCode_Type shape defined
		/// above, with text plus the JHANull and Rstr attributes.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
		public ODRegRptCode_Type ODRegRptCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public Ver_1_CType Ver_1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// From here to the end, no member is nillable; GroupCode sits between the Ver_1 and Ver_2
		/// blocks, so its Order must stay between 7 and 9.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public GroupCode_Type GroupCode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public Ver_2_CType Ver_2 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// FraudSusType sits between Ver_2 and Ver_3, so inserting a member before it means
		/// renumbering the Order values that follow.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public FraudSusType_Type FraudSusType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public Ver_3_CType Ver_3 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}

		/// <summary>
		/// Takes any trailing unmatched elements in the shared namespace after Ver_3, in the same
		/// way as the catch-all members of the other complex types.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
		public System.Xml.XmlElement[] Any {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
	}
}
