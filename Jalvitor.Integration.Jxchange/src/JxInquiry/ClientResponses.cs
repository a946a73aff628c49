/*
 * Declares the wire shapes for three request/response pairs, AcctBenfInq, TaxPlnBenfInq and
 * GLAcctSrch, together with the record and value types those messages carry. Each Request and
 * Response class is a WCF message contract: its public fields become body elements inside a
 * wrapper element, written in their Order sequence. The XmlSerializer attributes control nesting,
 * nil handling and arrays, and the _CType and _Type classes are the nested element types. The
 * classes hold no logic or shared state and need no call order. Warning 1591 for missing XML doc
 * comments on public members is off until the matching restore at the end.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
	/// <summary>
	/// IsWrapped = true puts every body member inside one AcctBenfInq element in the shared
	/// namespace, so the wrapper name and namespace must match what the service expects or the body
	/// will not bind.
	/// </summary>
	[MessageContractAttribute(WrapperName = "AcctBenfInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class AcctBenfInqRequest {
        
        /// <summary>
        /// Order values are compared only relative to each other, so the gaps between 1, 4, 5, 7
        /// and 9 leave no empty slots. ErrOvrRdInfoArray is written first. IsNullable on the array
        /// emits a nil wrapper element for a null array, while IsNullable = false on ErrOvrRd items
        /// keeps each item from being written as a nil element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlArrayAttribute(IsNullable = true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// XmlElement IsNullable = true means a null ActIntent is written as an element marked
        /// xsi:nil rather than being left out, when XmlSerializer formats the message.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElementAttribute(IsNullable = true)]
        public ActIntent_Type ActIntent;
        
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Each entry is written as an IncXtendElemInfo child of the IncXtendElemArray element. A
        /// null array is sent as a nil element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlArrayAttribute(IsNullable = true)]
        [XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        /// <summary>
        /// Collects elements in the shared namespace that match no named member, so unrecognized
        /// content survives deserialization and is written again on serialization, placed last by
        /// its Order.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

	/// <summary>
	/// Response to AcctBenfInq, wrapped in an AcctBenfInqResponse element. It echoes the account
	/// and beneficiary keys, then carries the single AcctBenf record.
	/// </summary>
	[MessageContractAttribute(WrapperName = "AcctBenfInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class AcctBenfInqResponse {

		/// <summary>
		/// AccountId comes first and BenfKey second, so a client that reads the body in sequence
		/// finds the identifying keys before the AcctBenf payload.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[XmlElementAttribute(IsNullable = true)]
		public AccountId_CType AccountId;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[XmlElementAttribute(IsNullable = true)]
		public BenfKey_Type BenfKey;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[XmlElementAttribute(IsNullable = true)]
		public AcctBenf_CType AcctBenf;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[XmlElementAttribute(IsNullable = true)]
		public ActIntent_Type ActIntent;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[XmlElementAttribute(IsNullable = true)]
		public ActIntentKey_Type ActIntentKey;

		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Order 8 places Any after Custom at 6. As in the request, it keeps unmatched elements
		/// from the shared namespace.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		[XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Record type nested in TaxPlnBenfInqResponse. Unlike the message contracts, it exposes
	/// properties over private backing fields, and XmlType puts its schema type in the shared
	/// namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TaxPlnBenfInqRec_CType {
		/// <summary>
		/// The backing fields are plain storage. The getters and setters add no checks, so null or
		/// partial records pass through as they are.
		/// </summary>
		private Benf_CType benfField;

		private BenfSpousDesc_Type benfSpousDescField;

		private PlnCode_Type plnCodeField;

		private Custom_CType customField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// XmlSerializer requires that once one member sets Order, every element-bearing member
		/// sets it too, including the Any property. A member added here needs its own Order, or
		/// serialization setup fails.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public Benf_CType Benf {
			get {
				return this.benfField;
			}
			set {
				this.benfField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public BenfSpousDesc_Type BenfSpousDesc {
			get {
				return this.benfSpousDescField;
			}
			set {
				this.benfSpousDescField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public PlnCode_Type PlnCode {
			get {
				return this.plnCodeField;
			}
			set {
				this.plnCodeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public Custom_CType Custom {
			get {
				return this.customField;
			}
			set {
				this.customField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public Ver_1_CType Ver_1 {
			get {
				return this.ver_1Field;
			}
			set {
				this.ver_1Field = value;
			}
		}

		/// <summary>
		/// Any is given the last Order, 5, so unknown elements are expected after Ver_1, and the
		/// captured ones are written back in that position.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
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
	/// Request wrapper for TaxPlnBenfInq. CustId, AccountId, PlnType, PlnCode and BenfKey come
	/// first, in Orders 1 to 5, followed by ActIntent, Custom, the extension list and Any.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "TaxPlnBenfInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class TaxPlnBenfInqRequest {

		/// <summary>
		/// With IsNullable = true, a field left null is still sent, as a nil CustId element, rather
		/// than being left out of the body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public CustId_Type CustId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AccountId_CType AccountId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public PlnType_Type PlnType;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public PlnCode_Type PlnCode;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public BenfKey_Type BenfKey;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public ActIntent_Type ActIntent;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Order jumps from 7 to 9. Relative order alone decides the sequence, so IncXtendElemArray
		/// still follows Custom directly.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
		public IncXtendElemInfo_CType[] IncXtendElemArray;

		/// <summary>
		/// Takes the highest Order, 11, so elements it captures come after every named member.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Response wrapper for TaxPlnBenfInq. It echoes the five request keys in the same Orders 1 to
	/// 5 as the request, then inserts the TaxPlnBenfInqRec result at 6 before ActIntent and
	/// ActIntentKey.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "TaxPlnBenfInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class TaxPlnBenfInqResponse {

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public CustId_Type CustId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AccountId_CType AccountId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public PlnType_Type PlnType;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public PlnCode_Type PlnCode;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public BenfKey_Type BenfKey;

		/// <summary>
		/// A single nested record, not an array: the response carries at most one TaxPlnBenfInqRec,
		/// and a null value goes out as a nil element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public TaxPlnBenfInqRec_CType TaxPlnBenfInqRec;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public ActIntent_Type ActIntent;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public ActIntentKey_Type ActIntentKey;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Order 11 follows Custom at 9. Unmatched elements in the shared namespace are kept here.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// One search hit in a GLAcctSrchResponse. There are fifteen named elements in Orders 0 to 14,
	/// plus Any at 15, all backed by private fields with no validation.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class GLAcctSrchRec_CType {
		private AcctId_Type acctIdField;

		private AcctTitle_Type acctTitleField;

		private AcctType_Type acctTypeField;

		private GLTotalLvl_Type gLTotalLvlField;

		private CurBal_Type curBalField;

		private BrCode_Type brCodeField;

		private BrDesc_Type brDescField;

		private GLCostCtr_Type gLCostCtrField;

		private GLProdCode_Type gLProdCodeField;

		private GLProdDesc_Type gLProdDescField;

		private Ver_1_CType ver_1Field;

		private GLInqType_Type gLInqTypeField;

		/// <summary>
		/// Holds a second AcctId_Type value. Because the XML element name comes from the property,
		/// it travels as GLCnsldtAcctId, separate from AcctId.
		/// </summary>
		private AcctId_Type gLCnsldtAcctIdField;

		private GLCostCtrDesc_Type gLCostCtrDescField;

		private Ver_2_CType ver_2Field;

		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// Properties are written by their Order, not by declaration position. Reordering the
		/// declarations changes nothing, but changing an Order value changes the element sequence
		/// on the wire.
		/// </summary>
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
		public AcctTitle_Type AcctTitle {
			get {
				return this.acctTitleField;
			}
			set {
				this.acctTitleField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public AcctType_Type AcctType {
			get {
				return this.acctTypeField;
			}
			set {
				this.acctTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public GLTotalLvl_Type GLTotalLvl {
			get {
				return this.gLTotalLvlField;
			}
			set {
				this.gLTotalLvlField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public CurBal_Type CurBal {
			get {
				return this.curBalField;
			}
			set {
				this.curBalField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public BrCode_Type BrCode {
			get {
				return this.brCodeField;
			}
			set {
				this.brCodeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public BrDesc_Type BrDesc {
			get {
				return this.brDescField;
			}
			set {
				this.brDescField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public GLCostCtr_Type GLCostCtr {
			get {
				return this.gLCostCtrField;
			}
			set {
				this.gLCostCtrField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public GLProdCode_Type GLProdCode {
			get {
				return this.gLProdCodeField;
			}
			set {
				this.gLProdCodeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public GLProdDesc_Type GLProdDesc {
			get {
				return this.gLProdDescField;
			}
			set {
				this.gLProdDescField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
		public Ver_1_CType Ver_1 {
			get {
				return this.ver_1Field;
			}
			set {
				this.ver_1Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
		public GLInqType_Type GLInqType {
			get {
				return this.gLInqTypeField;
			}
			set {
				this.gLInqTypeField = value;
			}
		}

		/// <summary>
		/// Reuses the AcctId_Type shape under a different element name. Deserializing
		/// GLCnsldtAcctId fills only this field and leaves AcctId alone.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 12)]
		public AcctId_Type GLCnsldtAcctId {
			get {
				return this.gLCnsldtAcctIdField;
			}
			set {
				this.gLCnsldtAcctIdField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 13)]
		public GLCostCtrDesc_Type GLCostCtrDesc {
			get {
				return this.gLCostCtrDescField;
			}
			set {
				this.gLCostCtrDescField = value;
			}
		}

		/// <summary>
		/// Ver_2 comes after the elements between Order 11 and 13, and Ver_1 sits at Order 10. The
		/// two version elements are separate positions in the sequence.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 14)]
		public Ver_2_CType Ver_2 {
			get {
				return this.ver_2Field;
			}
			set {
				this.ver_2Field = value;
			}
		}

		/// <summary>
		/// Order 15 is the last position, so unknown elements from the shared namespace are
		/// collected only after Ver_2.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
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
	/// Value type whose text content is an integer, with an optional JHANull attribute carried as
	/// an uninterpreted string.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class GLTotalLvl_Type {
		/// <summary>
		/// An empty or absent attribute leaves this field null, and a null value is not written as
		/// an attribute at all.
		/// </summary>
		private string jHANullField;

		private int valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
				return this.jHANullField;
			}
			set {
				this.jHANullField = value;
			}
		}

		/// <summary>
		/// XmlText on an int means the element's text is parsed as an integer. Text that is not a
		/// valid integer makes deserialization throw. An element with no attribute set still writes
		/// its Value, which defaults to 0.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	/// <summary>
	/// The simplest value type here: only element text, with no attributes. A null Value writes an
	/// empty element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class GLInqType_Type {
		private string valueField;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	/// <summary>
	/// String value type with two optional string attributes, JHANull and Rstr, and the element
	/// text as Value.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class GLCostCtrDesc_Type {
		private string jHANullField;

		private string rstrField;

		private string valueField;

		/// <summary>
		/// Both attribute properties map to XML attributes named after the property, and neither is
		/// checked or interpreted here.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
				return this.jHANullField;
			}
			set {
				this.jHANullField = value;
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

		/// <summary>
		/// The element's text content. A null or empty string writes an element with no text.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

	/// <summary>
	/// Request wrapper for GLAcctSrch. The search criteria AcctId, AcctTitle, BrCode, GLCostCtr and
	/// GLProdCode take Orders 1 to 5, followed by Custom and Any.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GLAcctSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class GLAcctSrchRequest {

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AcctId_Type AcctId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AcctTitle_Type AcctTitle;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public BrCode_Type BrCode;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public GLCostCtr_Type GLCostCtr;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public GLProdCode_Type GLProdCode;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Order 8 follows Custom at 6. It keeps request-side elements in the shared namespace that
		/// match no named field.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}

	/// <summary>
	/// Response wrapper for GLAcctSrch. It echoes the five criteria in the same Orders as the
	/// request, then returns the matches as an array at Order 6.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GLAcctSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class GLAcctSrchResponse {

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AcctId_Type AcctId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AcctTitle_Type AcctTitle;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public BrCode_Type BrCode;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public GLCostCtr_Type GLCostCtr;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public GLProdCode_Type GLProdCode;

		/// <summary>
		/// Each match is written as a GLAcctSrchRec child. A null array becomes a nil
		/// GLAcctSrchRecArray element, null entries are not written as nil items, and an empty
		/// array writes an empty wrapper.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("GLAcctSrchRec", IsNullable = false)]
		public GLAcctSrchRec_CType[] GLAcctSrchRecArray;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Takes Order 9 after Custom at 7, so elements it captures sit last in the response body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}

#pragma warning restore 1591
