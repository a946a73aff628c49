/*
 * Holds a string value together with two string attributes, JHANull and Rstr, all in the service
 * namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTTrnRevAdvCode_Type
	{

		private string jHANullField;

		private string rstrField;

		private string valueField;

		/// <summary>
		/// Marked for XmlSerializer as an attribute named JHANull; the setter stores its argument
		/// unchanged in jHANullField.
		/// </summary>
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
		/// Marked as element text; the setter keeps the given string, null included, in valueField.
		/// </summary>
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
