/*
 * Holds one int as element text. It is 0 when unset, and non-integer text causes deserialization
 * to fail.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TotRec_Type
	{
		private int valueField;
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
