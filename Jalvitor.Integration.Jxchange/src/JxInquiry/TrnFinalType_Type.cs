/*
 * Defines two single-value XML types: one carries only text, the other a calendar date written in
 * xs:date form through XmlSerializer's DataType mapping.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnFinalType_Type {
		
		private string valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PmtStatDt_Type {
		
		/// <summary>
		/// Any time of day is dropped on write and reads back as midnight, and an unset value
		/// writes the date of DateTime.MinValue.
		/// </summary>
		private System.DateTime valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
}
