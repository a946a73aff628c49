/*
 * Defines the request and response message contracts for the LnUnitInq call, each wrapping its
 * body members in one element in the service's XML namespace. The response carries InAcctId,
 * LnUnitId and LnUnitDesc, then x_ wrapper records, then Custom and an Any catch-all. WCF writes
 * and reads body members in ascending Order.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <summary>
	/// IsWrapped=true nests every body member under a single LnUnitInq element, so WrapperName and
	/// WrapperNamespace must match the operation's schema.
	/// </summary>
	[MessageContractAttribute(WrapperName="LnUnitInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class LnUnitInqRequest
	{
		/// <summary>
		/// When serialized with XmlSerializer, IsNullable makes a null IncXtendElemArray appear as
		/// a nil element instead of being omitted. Each array entry is written as an
		/// IncXtendElemInfo child.
		/// </summary>
		[XmlArray(IsNullable = true), XmlArrayItem("IncXtendElemInfo")]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		public IncXtendElemInfo_CType[] IncXtendElemArray;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		public Custom_CType Custom;
		
		/// <summary>
		/// Any gathers elements in the service namespace that match no named member, so unexpected
		/// content is kept rather than lost on a round trip. Order 6 places it after Custom.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}

	[MessageContractAttribute(WrapperName="LnUnitInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class LnUnitInqResponse
	{
		/// <summary>
		/// Only the relative Order values matter, so the gap at 12 does not change the output. A
		/// new member needs an Order that puts it at its place in the sequence. With IsNullable, a
		/// null member is sent as a nil element.
		/// </summary>
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		public AccountId_CType InAcctId;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		public LnUnitId_Type LnUnitId;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		public LnUnitDesc_Type LnUnitDesc;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		public x_LnUnitInfoRec_CType x_LnUnitInfoRec;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		public x_LnUnitAcctInfo_CType x_LnUnitAcctInfo;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		public x_LnUnitBalDtInfo_CType x_LnUnitBalDtInfo;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		public x_LnUnitPmtInfo_CType x_LnUnitPmtInfo;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		public x_LnUnitProtInfo_CType x_LnUnitProtInfo;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
		public x_LnUnitRateInfo_CType x_LnUnitRateInfo;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
		public x_LnUnitRenExtInfo_CType x_LnUnitRenExtInfo;
		
		[XmlElement(IsNullable = true)]
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
		public Custom_CType Custom;
		
		/// <summary>
		/// Order 13 keeps the catch-all last, after Custom.
		/// </summary>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
		[XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
