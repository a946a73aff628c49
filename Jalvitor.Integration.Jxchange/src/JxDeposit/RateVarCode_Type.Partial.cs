/*
 * Represents an XML element in the XmlType namespace as a sealed class: the string Value is the
 * element text, and JHANull and Rstr are attributes, with each property reading and writing its
 * backing field directly.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateVarCode_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;
		
		/// <summary>
		/// JHANull is written as an attribute of this element; whatever string is assigned is
		/// returned unchanged by the getter.
		/// </summary>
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
		/// Value is the element text through XmlText; the string is stored without trimming or
		/// checks, so surrounding spaces are written back as given.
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
