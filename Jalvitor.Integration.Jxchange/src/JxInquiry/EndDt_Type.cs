/*
 * Carries an end date as element text, with optional JHANull and Rstr string attributes that are
 * omitted from output when null.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EndDt_Type
	{
		private string jHANullField;
		private string rstrField;
		private System.DateTime valueField;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }
		/// <summary>
		/// DataType date writes only the calendar part in yyyy-MM-dd form, so any time of day set
		/// on Value is lost on a round trip, and text that is not a valid date fails
		/// deserialization.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
