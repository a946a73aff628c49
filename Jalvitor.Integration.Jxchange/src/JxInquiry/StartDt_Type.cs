/*
 * Carries a start date as element text, with optional JHANull and Rstr attributes that are left
 * out when null.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class StartDt_Type
	{
		private string jHANullField;
		private string rstrField;
		private System.DateTime valueField;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }
		/// <summary>
		/// DataType date serializes only the date part as yyyy-MM-dd, so a time of day on Value
		/// does not survive a round trip, and invalid date text makes deserialization fail.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value { get { return this.valueField; } set { this.valueField = value; } }
	}
}
