/*
 * Represents one XML element as a sealed class in the XmlType namespace: the string Value is the
 * element text, and JHANull and Rstr are attributes, each property storing to and reading from its
 * own field.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRevTermUnits_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;
		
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
		/// Rstr is serialized as an attribute of this element; the property stores any string
		/// unchanged, and null means the attribute is omitted.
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
		/// Value is the element text through XmlText; the accessors keep the string as given, so an
		/// empty string gives an element with no text.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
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
