/*
 * Carries a high amount as decimal element text, with optional JHANull and Rstr attributes that
 * are left out when null.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HighAmt_Type
	{
		private string jHANullField;
		private string rstrField;
		private decimal valueField;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }
		/// <summary>
		/// As a decimal, Value is never null and defaults to 0, and text that does not parse as a
		/// decimal makes deserialization fail.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
