/*
 * Declares the XML shape of a CollatItemDescText element: JHANull and Rstr are marked as string
 * attributes and Value as the element text. The same shape fills both the CollatItemDescText slot
 * and the CollatItemDetDescText slot of CollatItemDescInfo_CType.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;



namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CollatItemDescText_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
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
		/// Public parameterless constructor, which XmlSerializer requires to create the object
		/// while reading XML.
		/// </summary>
		public CollatItemDescText_Type() {
		}
	}
}
