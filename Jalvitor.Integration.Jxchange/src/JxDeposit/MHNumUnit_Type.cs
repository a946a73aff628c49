/*
 * Maps one XML element of the namespace named below, taking its text as Value and its JHANull and
 * Rstr attributes as the matching properties; RaisePropertyChanged passes a property name to any
 * PropertyChanged listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {

	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MHNumUnit_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private string valueField;
		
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
		/// XmlText puts Value in the element body, not in an attribute or a child element.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
