/*
 * Carries a check-number end value as element text, with optional JHANull and Rstr attributes that
 * are omitted when null. Value stays a string, so no number format is checked and leading zeros
 * are kept as written.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ChkNumEnd_Type
	{
		private string jHANullField;
		private string rstrField;
		private string valueField;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
