/*
 * Declares the XML shape of a CollatItemDesc element: JHANull and Rstr are string attributes and
 * Value is the element text. CollatItemDescInfo_CType uses this type for both its CollatItemDesc
 * and CollatItemDetDesc slots.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CollatItemDesc_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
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
		
		/// <summary>
		/// XmlText places Value in the element's character content, next to the two attributes.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			set {
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
		}
		
		public CollatItemDesc_Type() {
		}
	}
}
