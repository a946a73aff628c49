/*
 * Carries one string as XML element text, with optional string attributes JHANull and Rstr, as a
 * field type in the service's messages.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System.Xml.Serialization;




	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EFTTrnAffId_Type
	{

		private string jHANullField;

		private string rstrField;

		private string valueField;

		/// <summary>
		/// Written by XmlSerializer as the JHANull attribute; a null value produces no attribute.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull
		{
			get
			{
				return this.jHANullField;
			}
			set
			{
				this.jHANullField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr
		{
			get
			{
				return this.rstrField;
			}
			set
			{
				this.rstrField = value;
			}
		}

		/// <summary>
		/// Maps to the element's text, so a null value leaves the element empty.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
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
