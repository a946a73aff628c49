/*
 * Maps the escrow transaction history search onto XML for XmlSerializer and WCF message contracts.
 * EscrwTypeCode_Type is a small element that keeps two attribute strings beside its text.
 * EscrwTrnHistSrchRec_CType is one history record: it has eighteen named child elements, written
 * in their fixed Order sequence, and ends with a catch-all for unknown jxchange elements. The
 * wrapped request message places its body members inside an EscrwTrnHistSrch element, and its
 * IsNullable flags write a null member as an element marked xsi:nil instead of dropping it. The
 * types only store values: no member validates, converts or defaults anything.
 */
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EscrwTypeCode_Type {
		
		/// <summary>
		/// Backs the JHANull attribute; while it is null, XmlSerializer writes no attribute at all.
		/// </summary>
		private string jHANullField;
		
		/// <summary>
		/// Backs the Rstr attribute, which is handled the same way as JHANull: it is a plain
		/// string, omitted from the output when null.
		/// </summary>
		private string rstrField;
		
		/// <summary>
		/// Holds the element's own text content rather than a child element, because Value carries
		/// the XmlText mapping.
		/// </summary>
		private string valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
				// Returns the stored string unchanged, so the written attribute is exactly what a
				// caller or an earlier read put here.
				return this.jHANullField;
			}
			set {
				// XmlSerializer calls this setter while reading, so the attribute text arrives
				// untrimmed and is not checked against any list of codes.
				this.jHANullField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
				return this.rstrField;
			}
			set {
				this.rstrField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				// A null here writes an empty element that still carries whichever attributes are
				// set.
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EscrwTrnHistSrchRec_CType {
		
		/// <summary>
		/// Each element field is a reference that stays null until assigned, and XmlSerializer
		/// leaves a null element of this kind out of the record entirely.
		/// </summary>
		private EscrwId_Type escrwIdField;
		
		private PostDt_Type postDtField;
		
		private EffDt_Type effDtField;
		
		private EscrwDistrDt_Type escrwDistrDtField;
		
		private TrnCodeCode_Type trnCodeCodeField;
		
		private TrnCodeDesc_Type trnCodeDescField;
		
		private Amt_Type amtField;
		
		private TrnType_Type trnTypeField;
		
		private EscrwTypeCode_Type escrwTypeCodeField;
		
		private EscrwTypeDesc_Type escrwTypeDescField;
		
		private SrcCode_Type srcCodeField;
		
		private SrcCodeDesc_Type srcCodeDescField;
		
		private EscrwPayeeDesc_Type escrwPayeeDescField;
		
		private Addr_CType escrwPayeeAddrField;
		
		private PropParcelId_Type propParcelIdField;
		
		private PropLegalInfo_Type propLegalInfoField;
		
		private Custom_CType customField;
		
		private Ver_1_CType ver_1Field;
		
		/// <summary>
		/// Receives, on read, any child in the jxchange namespace that matches none of the named
		/// members; null means there were none.
		/// </summary>
		private System.Xml.XmlElement[] anyField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public EscrwId_Type EscrwId {
			// EscrwId is written first because of Order=0. Once one element member uses Order,
			// XmlSerializer rejects the type unless every element member has one, so a new element
			// here needs its own unused Order value.
			get {
				return this.escrwIdField;
			}
			set {
				this.escrwIdField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public PostDt_Type PostDt {
			get {
				return this.postDtField;
			}
			set {
				this.postDtField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public EffDt_Type EffDt {
			get {
				return this.effDtField;
			}
			set {
				this.effDtField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public EscrwDistrDt_Type EscrwDistrDt {
			get {
				return this.escrwDistrDtField;
			}
			set {
				this.escrwDistrDtField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public TrnCodeCode_Type TrnCodeCode {
			get {
				return this.trnCodeCodeField;
			}
			set {
				this.trnCodeCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public TrnCodeDesc_Type TrnCodeDesc {
			get {
				return this.trnCodeDescField;
			}
			set {
				this.trnCodeDescField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public Amt_Type Amt {
			get {
				return this.amtField;
			}
			set {
				this.amtField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public TrnType_Type TrnType {
			get {
				return this.trnTypeField;
			}
			set {
				this.trnTypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public EscrwTypeCode_Type EscrwTypeCode {
			// This uses the same type as the request message's EscrwTypeCode member, so a code
			// read from a record can be assigned to a request without conversion.
			get {
				return this.escrwTypeCodeField;
			}
			set {
				this.escrwTypeCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public EscrwTypeDesc_Type EscrwTypeDesc {
			get {
				return this.escrwTypeDescField;
			}
			set {
				this.escrwTypeDescField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public SrcCode_Type SrcCode {
			get {
				return this.srcCodeField;
			}
			set {
				this.srcCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public SrcCodeDesc_Type SrcCodeDesc {
			get {
				return this.srcCodeDescField;
			}
			set {
				this.srcCodeDescField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=12)]
		public EscrwPayeeDesc_Type EscrwPayeeDesc {
			get {
				return this.escrwPayeeDescField;
			}
			set {
				this.escrwPayeeDescField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=13)]
		public Addr_CType EscrwPayeeAddr {
			get {
				return this.escrwPayeeAddrField;
			}
			set {
				// The payee address is stored as a single nested Addr_CType object and serialized
				// under the EscrwPayeeAddr element name, not under its type name.
				this.escrwPayeeAddrField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=14)]
		public PropParcelId_Type PropParcelId {
			get {
				return this.propParcelIdField;
			}
			set {
				this.propParcelIdField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=15)]
		public PropLegalInfo_Type PropLegalInfo {
			get {
				return this.propLegalInfoField;
			}
			set {
				this.propLegalInfoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=16)]
		public Custom_CType Custom {
			get {
				return this.customField;
			}
			set {
				// Custom sits at Order=16, ahead of Ver_1 and the catch-all, so any extra elements
				// read into Any are written back after it.
				this.customField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=17)]
		public Ver_1_CType Ver_1 {
			get {
				return this.ver_1Field;
			}
			set {
				this.ver_1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				// Replaces the whole array reference. Its elements are written in array order
				// after Ver_1, because Order=18 is the highest in the record.
				this.anyField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.ServiceModel.MessageContractAttribute(WrapperName="EscrwTrnHistSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class EscrwTrnHistSrchRequest {
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public StartDt_Type StartDt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public EndDt_Type EndDt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public LowAmt_Type LowAmt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public HighAmt_Type HighAmt;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public EscrwTypeCode_Type EscrwTypeCode;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public EscrwPayeeDesc_Type EscrwPayeeDesc;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
