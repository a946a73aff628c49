/*
 * Defines the request message for the event search as a wrapped message contract: its public
 * fields become children of one CRMEventSrch wrapper element, ordered by their Order numbers, and
 * carry no change notification.
 */
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CRMEventSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class CRMEventSrchRequest
	{

		/// <summary>
		/// Only the relative order matters, so the body is AccountId, CustId, TaxId, StartDt,
		/// EndDt, Custom and then Any; under XmlSerializer, IsNullable true sends a null field as
		/// an element marked nil instead of leaving it out.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public AccountId_CType AccountId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public CustId_Type CustId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public TaxId_Type TaxId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public StartDt_Type StartDt;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public EndDt_Type EndDt;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Any has the highest Order, so it collects or writes extra elements of this namespace
		/// after every named field.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
