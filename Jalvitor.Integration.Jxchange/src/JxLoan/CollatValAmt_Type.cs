/*
 * Declares the XML shape of an amount element: JHANull and Rstr are string attributes and Value is
 * a decimal carried as the element text, in the namespace named on the XmlType attribute.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CollatValAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;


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
		
		/// <summary>
		/// XmlSerializer converts a decimal as xsd:decimal using invariant formatting, so 1234.5 is
		/// written with a dot whatever the local culture. As a value type, Value cannot be null.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			set {
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
		}
		
		public CollatValAmt_Type() {
		}
	}
}
