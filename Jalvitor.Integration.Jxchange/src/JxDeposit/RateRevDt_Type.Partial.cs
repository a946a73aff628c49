/*
 * Holds an XML element, in the XmlType namespace, as a sealed class: a DateTime Value is the
 * element text, and the strings JHANull and Rstr are attributes, each backed by a private field.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRevDt_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
			    this.rstrField = value;
			}
		}
		
		/// <summary>
		/// DataType date makes the serializer write only the calendar date in year-month-day form,
		/// so any time of day stored in Value is not written; an unset Value holds
		/// DateTime.MinValue.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value {
			get {
			    return this.valueField;
			}
			set {
			    this.valueField = value;
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
