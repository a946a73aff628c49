/*
 * Holds a string value and one string attribute, Rstr, in the service namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTTrnRevDesc_Type
	{

		private string rstrField;

		private string valueField;

		/// <summary>
		/// Marked as an attribute named Rstr; the setter stores its argument unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr
		{
			set
			{
				this.rstrField = value;
			}
		}

		/// <summary>
		/// Marked as element text; the setter keeps the string in valueField.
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
