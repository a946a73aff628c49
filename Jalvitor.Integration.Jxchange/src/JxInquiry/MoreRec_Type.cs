/*
 * Holds one string as the element's text content, with no attributes, so any text is accepted
 * unparsed.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MoreRec_Type
	{
		private string valueField;
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
