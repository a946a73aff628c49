/*
 * Carries string element text with an optional Rstr attribute but, unlike its sibling types here,
 * no JHANull attribute. A null Rstr is omitted from output, and Value is not parsed.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnRcptId_Type
	{
		private string rstrField;
		private string valueField;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
