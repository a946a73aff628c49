/*
 * Declares the XML shape of a dated element: JHANull and Rstr are marked as string attributes, and
 * Value, a DateTime, is the element text. The type sits in the namespace named on its XmlType
 * attribute.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CollatItemDocDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private System.DateTime valueField;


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
		/// With DataType "date", XmlSerializer writes and reads only the calendar date, as
		/// xsd:date, and drops the time of day. DateTime is a value type, so Value can never be
		/// null.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value {
			set {
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
		}
		
		public CollatItemDocDt_Type() {
		}
	}
}
