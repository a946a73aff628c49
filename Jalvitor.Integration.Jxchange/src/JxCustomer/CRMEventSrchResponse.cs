/*
 * Describes the event search response, wrapped in a CRMEventSrchResponse element whose body fields
 * follow Order 1 through 10: identifier and date-range fields, the event type, the array of search
 * records, Custom and finally Any.
 */
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CRMEventSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class CRMEventSrchResponse
	{

		/// <summary>
		/// Under XmlSerializer a null field here still appears as an element flagged nil, so
		/// readers see an explicit empty value rather than an absent element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AccountId_CType AccountId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public CustId_Type CustId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public TaxId_Type TaxId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public StartDt_Type StartDt;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public EndDt_Type EndDt;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public CRMEventType_Type CRMEventType;

		/// <summary>
		/// The results sit in one CRMEventSrchArray element with each item named CRMEventSrchRec; a
		/// null array becomes a nil wrapper, an empty array an empty wrapper, and null entries
		/// inside it are skipped.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("CRMEventSrchRec", IsNullable = false)]
		public CRMEventSrchRec_CType[] CRMEventSrchArray;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Unmatched elements in this namespace land in Any, which is written after Custom because
		/// its Order is the largest.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
