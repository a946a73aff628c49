/*
 * Defines the body of the EFTActFraudInq request as a WCF message contract: because IsWrapped is
 * true, its members are written inside one wrapper element named EFTActFraudInq in the service
 * namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.ServiceModel.MessageContractAttribute(WrapperName = "EFTActFraudInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class EFTActFraudInqRequest
	{

		/// <summary>
		/// Order values only rank members, so Custom comes before Any; under XmlSerializer,
		/// IsNullable writes a null Custom as an xsi:nil element instead of leaving it out.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Under XmlSerializer, collects elements in the service namespace that no named member
		/// matches.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
