/*
 * Carries a low amount as decimal element text, with optional JHANull and Rstr string attributes
 * omitted when null.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LowAmt_Type
	{
		private string jHANullField;
		private string rstrField;
		private decimal valueField;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }
		/// <summary>
		/// Value cannot be null and starts at 0, and element text that is not a valid decimal
		/// causes deserialization to fail.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
