/*
 * Declares the XML shape of a BrCode element: JHANull and Rstr are marked as string attributes and
 * Value as the element's text. The type is placed in the XML namespace given on its XmlType
 * attribute, and it declares the PropertyChanged event that INotifyPropertyChanged requires.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BrCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
		
		protected void RaisePropertyChanged(string propertyName) {
		}
		
		/// <summary>
		/// Public parameterless constructor, which XmlSerializer needs so it can create an instance
		/// before filling it from XML.
		/// </summary>
		public BrCode_Type() {
		}
	}
}
