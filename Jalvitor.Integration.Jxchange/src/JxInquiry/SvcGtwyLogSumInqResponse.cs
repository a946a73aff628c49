/*
 * Defines the body of the SvcGtwyLogSumInq reply as a wrapped WCF message contract inside one
 * SvcGtwyLogSumInqResponse element. It echoes the request's time and status members, adds a
 * SvcDictName before them and an array of SvcGtwyLogSumInqRsRec_CType records after them, and ends
 * with Any. Members are written in Order sequence; only the relative order of the numbers matters.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.ServiceModel.MessageContractAttribute(WrapperName = "SvcGtwyLogSumInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
	public sealed class SvcGtwyLogSumInqResponse
	{

		/// <summary>
		/// Under XmlSerializer, IsNullable writes a null member as an xsi:nil element rather than
		/// omitting it; the same holds for the members that follow.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SvcDictName_Type SvcDictName;

		/// <summary>
		/// Same type and Order slots as in the request, so both messages place the times
		/// identically.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SvcGtwyMsgTimeDt_Type StartTimeDt;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SvcGtwyMsgTimeDt_Type EndTimeDt;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SvcGtwyMsgStat_Type SvcGtwyMsgStat;

		/// <summary>
		/// Written as one wrapper element holding a child SvcGtwyLogSumInqRsRec for each record;
		/// for example, two records give a wrapper with two such children. A null array gives an
		/// xsi:nil wrapper, and because IsNullable is false on items, null entries are not written
		/// as nil children.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
		[System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
		[System.Xml.Serialization.XmlArrayItemAttribute("SvcGtwyLogSumInqRsRec", IsNullable = false)]
		public SvcGtwyLogSumInqRsRec_CType[] SvcGtwyLogSumInqRsArray;

		/// <summary>
		/// Order 7 places this after the array; it gathers unmatched elements from the service
		/// namespace.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any;
	}
}
