/*
 * Defines the body of the SvcGtwyLogSumInq request as a wrapped WCF message contract, whose
 * members sit inside one SvcGtwyLogSumInq element. It carries a start time, an end time and an
 * SvcGtwyMsgStat_Type, in that Order, followed by any unmatched elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.ServiceModel.MessageContractAttribute(WrapperName = "SvcGtwyLogSumInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class SvcGtwyLogSumInqRequest
	{

		/// <summary>
		/// StartTimeDt and EndTimeDt share SvcGtwyMsgTimeDt_Type, whose DateTime is element text;
		/// under XmlSerializer, IsNullable turns a null member into an xsi:nil element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SvcGtwyMsgTimeDt_Type StartTimeDt;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SvcGtwyMsgTimeDt_Type EndTimeDt;

		/// <summary>
		/// Uses the same status type as the response and each record in its array.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SvcGtwyMsgStat_Type SvcGtwyMsgStat;

		/// <summary>
		/// Under XmlSerializer, collects elements in the service namespace that no named member
		/// matches.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
