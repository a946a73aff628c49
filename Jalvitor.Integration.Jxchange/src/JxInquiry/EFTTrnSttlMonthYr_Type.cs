/*
 * Holds an integer value together with two string attributes, JHANull and Rstr, all in the service
 * namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTTrnSttlMonthYr_Type
	{

		private string jHANullField;

		private string rstrField;

		/// <summary>
		/// An int, so it reads as 0 until a value is set.
		/// </summary>
		private int valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull
		{
			set
			{
				this.jHANullField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr
		{
			set
			{
				this.rstrField = value;
			}
		}

		/// <summary>
		/// Marked as element text of integer type; the setter stores its argument unchanged in
		/// valueField.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value
		{
			set
			{
				this.valueField = value;
			}
		}
	}
}
