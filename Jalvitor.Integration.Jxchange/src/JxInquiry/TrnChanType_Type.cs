namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	/// <summary>
	/// Transaction channel type, plain element text with no attributes.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnChanType_Type
	{

		private string valueField;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			set
			{
				this.valueField = value;
			}
		}
	}
}
