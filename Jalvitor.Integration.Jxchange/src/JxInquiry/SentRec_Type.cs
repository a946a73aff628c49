/*
 * Wraps one int as element text. Value defaults to 0, and text that does not parse as an int makes
 * deserialization fail.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class SentRec_Type
	{
		private int valueField;
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
