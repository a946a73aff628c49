/*
 * Keeps one XML element in the XmlType namespace as a sealed class: a decimal Value is the element
 * text, and JHANull and Rstr are attributes, each backed by its own private field.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateVar_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
			    this.jHANullField = value;
			}
		}
		
		/// <summary>
		/// Rstr maps to an attribute of this element, and the accessors store and return the string
		/// as is, null included.
		/// </summary>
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
		/// XmlText makes Value the element content; as a decimal it defaults to 0, and a stored
		/// -0.25 is written as the text -0.25.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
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
