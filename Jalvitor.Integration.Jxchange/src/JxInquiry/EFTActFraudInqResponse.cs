/*
 * Defines the body of the EFTActFraudInq reply as a wrapped WCF message contract, whose members
 * sit inside a single EFTActFraudInqResponse element. The members appear in Order sequence:
 * FraudSusType, FraudEFTCardStat, Custom, then Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.ServiceModel.MessageContractAttribute(WrapperName = "EFTActFraudInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class EFTActFraudInqResponse
	{

		/// <summary>
		/// Under XmlSerializer, IsNullable makes a null member an xsi:nil element, so the element
		/// is present even when it has no value.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public FraudSusType_Type FraudSusType;

		/// <summary>
		/// FraudEFTCardStat_Type carries its string as element text plus the JHANull and Rstr
		/// attributes.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public FraudEFTCardStat_Type FraudEFTCardStat;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Custom_CType Custom;

		/// <summary>
		/// Order 5 places this last; it gathers unmatched elements from the service namespace.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
