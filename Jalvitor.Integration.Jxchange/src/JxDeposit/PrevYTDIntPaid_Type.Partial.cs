/*
 * Maps one XML element onto a sealed class: the decimal Value is the element text, and the strings
 * JHANull and Rstr are attributes of that element, in the namespace set on XmlType.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PrevYTDIntPaid_Type : System.ComponentModel.INotifyPropertyChanged {
		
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
		/// XmlText makes Value the body of the element, so 1500.00 is written as the text 1500.00
		/// between the opening and closing tags.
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
