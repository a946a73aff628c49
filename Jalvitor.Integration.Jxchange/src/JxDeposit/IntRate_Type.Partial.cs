/*
 * Binds an XML element to a sealed class whose decimal Value is the element text, alongside the
 * JHANull and Rstr attributes, in the namespace given by XmlType.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class IntRate_Type : System.ComponentModel.INotifyPropertyChanged {
		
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
		/// Value is the element content through XmlText; being a decimal, it defaults to 0 and is
		/// written in invariant form, so 4.125 stays 4.125.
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
