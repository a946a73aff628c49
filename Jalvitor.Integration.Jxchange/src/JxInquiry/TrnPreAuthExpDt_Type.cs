/*
 * Carries a calendar date as XML element text, with optional string attributes JHANull and Rstr,
 * each property reading and writing its private field.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	using System.ServiceModel;
	using Jalvitor.Integration.Jxchange.TypeConverters;
	using System;
	using System.Xml.Serialization;




	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnPreAuthExpDt_Type
	{

		private string jHANullField;

		private string rstrField;

		private System.DateTime valueField;

		/// <summary>
		/// Written as the JHANull attribute; a null value produces no attribute.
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
		/// DataType "date" makes XmlSerializer write only the year, month and day, so any time of
		/// day in Value is dropped on output and is midnight after a read.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value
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
