/*
 * Wraps one DateTime as element text; the log summary request and reply use it for StartTimeDt and
 * EndTimeDt.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System;
	using System.Xml.Serialization;




	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SvcGtwyMsgTimeDt_Type
	{

		private System.DateTime valueField;

		/// <summary>
		/// With no DataType, XmlSerializer writes both date and time of day.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value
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
