/*
 * Wraps one int as element text; SvcGtwyLogSumInqRsRec_CType uses it for its count.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SvcGtwyMsgCnt_Type
	{

		/// <summary>
		/// Starts as 0 until a value is set.
		/// </summary>
		private int valueField;

		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}
}
