/*
 * Maps one XML element onto a sealed class with the string Value as its text and two string
 * attributes, JHANull and Rstr, all qualified by the namespace on XmlType.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class IntDisp_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;
		
		/// <summary>
		/// XmlAttribute places JHANull on this element rather than in a child element, and a null
		/// string leaves the attribute out.
		/// </summary>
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
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
