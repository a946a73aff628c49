/*
 * Maps the safe deposit audit inquiry onto XML for XmlSerializer and WCF. The wrapped
 * SafeDepAuditInq request message carries nullable body members, among them a box audit type that,
 * like EmpName_Type, keeps attribute strings beside its text. An audit record holds a repeated run
 * of audit info entries. Each entry has a timestamp, two name elements, a SigVerifyCode_Type value
 * and a wrapped list of remarks. Both the record and the entry end with a catch-all for unknown
 * jxchange elements, and the Order numbers fix the sequence in which child elements are written.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SafeDepBoxAuditType_Type {
		
		/// <summary>
		/// When null, this is omitted from the output; a set value is written as the JHANull
		/// attribute.
		/// </summary>
		private string jHANullField;
		
		private string rstrField;
		
		/// <summary>
		/// This is the text content, because of the XmlText mapping. The two attributes are stored
		/// separately, so a caller can set either without touching the text.
		/// </summary>
		private string valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
				return this.jHANullField;
			}
			set {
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
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SafeDepAuditInqRec_CType {
		
		/// <summary>
		/// With XmlElement on an array there is no wrapper element. Two entries are written as two
		/// sibling SafeDepAuditInqInfo elements directly inside the record, and IsNullable lets a
		/// null entry appear as an xsi:nil element.
		/// </summary>
		private SafeDepAuditInfo_CType[] safeDepAuditInqInfoField;
		
		/// <summary>
		/// This is a SigVerifyDesc_Type even though the entry class uses SigVerifyCode_Type, so the
		/// two values cannot be assigned to each other directly.
		/// </summary>
		private SigVerifyDesc_Type safeDepSigVerifyDescField;
		
		private AuditUsrId_Type auditUsrIdField;
		
		private Ver_1_CType ver_1Field;
		
		/// <summary>
		/// Collects unmatched jxchange-namespace children on read and writes them last, after
		/// Ver_1, because of Order=4.
		/// </summary>
		private System.Xml.XmlElement[] anyField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("SafeDepAuditInqInfo", IsNullable=true, Order=0)]
		public SafeDepAuditInfo_CType[] SafeDepAuditInqInfo {
			get {
				return this.safeDepAuditInqInfoField;
			}
			set {
				// The array reference is stored as given, so callers who modify the array
				// afterwards change what gets serialized.
				this.safeDepAuditInqInfoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public SigVerifyDesc_Type SafeDepSigVerifyDesc {
			get {
				return this.safeDepSigVerifyDescField;
			}
			set {
				this.safeDepSigVerifyDescField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public AuditUsrId_Type AuditUsrId {
			get {
				return this.auditUsrIdField;
			}
			set {
				this.auditUsrIdField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public Ver_1_CType Ver_1 {
			get {
				return this.ver_1Field;
			}
			set {
				this.ver_1Field = value;
			}
		}
		
		/// <remarks/>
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
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SafeDepAuditInfo_CType {
		
		/// <summary>
		/// The timestamp comes first in each audit entry, at Order=0.
		/// </summary>
		private AuditTimeDt_Type auditTimeDtField;
		
		private PersonName_CType personNameField;
		
		private EmpName_Type empNameField;
		
		private SigVerifyCode_Type safeDepSigVerifyCodeField;
		
		/// <summary>
		/// Unlike SafeDepAuditInqInfo, this array is wrapped. Two remarks are written as one
		/// RmkArray element that contains two RmkInfo children. A null entry in this array is
		/// skipped rather than written as nil, because the item attribute does not set IsNullable.
		/// </summary>
		private RmkInfo_CType[] rmkArrayField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public AuditTimeDt_Type AuditTimeDt {
			get {
				return this.auditTimeDtField;
			}
			set {
				this.auditTimeDtField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public PersonName_CType PersonName {
			get {
				return this.personNameField;
			}
			set {
				this.personNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public EmpName_Type EmpName {
			get {
				return this.empNameField;
			}
			set {
				this.empNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public SigVerifyCode_Type SafeDepSigVerifyCode {
			get {
				return this.safeDepSigVerifyCodeField;
			}
			set {
				this.safeDepSigVerifyCodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Order=4)]
		[System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
		public RmkInfo_CType[] RmkArray {
			get {
				return this.rmkArrayField;
			}
			set {
				this.rmkArrayField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public Ver_1_CType Ver_1 {
			get {
				return this.ver_1Field;
			}
			set {
				this.ver_1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		public System.Xml.XmlElement[] Any {
			get {
				return this.anyField;
			}
			set {
				this.anyField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AuditTimeDt_Type {
		
		private string jHANullField;
		
		/// <summary>
		/// As a non-nullable DateTime, this starts at DateTime.MinValue, so an entry whose time was
		/// never set still writes MinValue as its text.
		/// </summary>
		private System.DateTime valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
				return this.jHANullField;
			}
			set {
				this.jHANullField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value {
			// Without a DataType, XmlSerializer writes the full dateTime form including the time
			// of day, and the zone suffix follows the value's DateTimeKind.
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EmpName_Type {
		
		private string jHANullField;
		
		/// <summary>
		/// This is the only attribute here with no counterpart in the other text types in this
		/// namespace, so EmpName carries three attribute strings instead of two.
		/// </summary>
		private string srchTypeField;
		
		private string rstrField;
		
		private string valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
				return this.jHANullField;
			}
			set {
				// Like the other setters, this stores the raw string with no check, so any
				// combination of set and null attributes can be written.
				this.jHANullField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SrchType {
			get {
				return this.srchTypeField;
			}
			set {
				this.srchTypeField = value;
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
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SafeDepAuditInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class SafeDepAuditInqRequest {
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public AcctType_Type AcctType;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public ActIntent_Type ActIntent;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public SafeDepBoxAuditType_Type SafeDepBoxAuditType;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <remarks/>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
