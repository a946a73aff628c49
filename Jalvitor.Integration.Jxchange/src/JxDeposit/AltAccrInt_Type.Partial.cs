/*
 * Maps one XML element, in the namespace set on XmlType, onto a sealed class: a decimal Value
 * becomes the element's text, and the strings JHANull and Rstr become attributes of that same
 * element.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AltAccrInt_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			set {
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			set {
			}
		}
		
		/// <summary>
		/// XmlText puts Value in the element body rather than in a child element, written in
		/// invariant decimal form, so 12.50 appears as the text 12.50.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
