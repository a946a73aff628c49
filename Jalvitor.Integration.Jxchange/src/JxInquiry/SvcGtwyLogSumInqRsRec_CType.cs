/*
 * Describes one record of the log summary reply: a status, an integer count and a Ver_1_CType,
 * followed by any extra elements. Each property simply reads and writes its private field. The
 * XmlElement Order values fix the child element sequence for XmlSerializer.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	/// <summary>
	/// Appears as each SvcGtwyLogSumInqRsRec child in the reply's array.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SvcGtwyLogSumInqRsRec_CType
	{

		private SvcGtwyMsgStat_Type svcGtwyMsgStatField;

		private SvcGtwyMsgCnt_Type svcGtwyMsgCntField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		/// <summary>
		/// Once any member sets Order, XmlSerializer requires every serialized member to set it; a
		/// new property without one causes an error when the serializer is built.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public SvcGtwyMsgStat_Type SvcGtwyMsgStat
		{
			get
			{
				return this.svcGtwyMsgStatField;
			}
			set
			{
				this.svcGtwyMsgStatField = value;
			}
		}

		/// <summary>
		/// SvcGtwyMsgCnt_Type writes its int as element text, so text that is not an integer fails
		/// on read.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public SvcGtwyMsgCnt_Type SvcGtwyMsgCnt
		{
			get
			{
				return this.svcGtwyMsgCntField;
			}
			set
			{
				this.svcGtwyMsgCntField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public Ver_1_CType Ver_1
		{
			get
			{
				return this.ver_1Field;
			}
			set
			{
				this.ver_1Field = value;
			}
		}

		/// <summary>
		/// Order 3 keeps this last; it takes any elements in the service namespace not matched by
		/// the three named members.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
				this.anyField = value;
			}
		}
	}
}
