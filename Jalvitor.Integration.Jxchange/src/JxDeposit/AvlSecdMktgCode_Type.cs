/*
 * Maps an XML element of the namespace named below: its text becomes Value and its JHANull and
 * Rstr attributes become the like-named properties, while RaisePropertyChanged fires
 * PropertyChanged for one property name.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class AvlSecdMktgCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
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
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			// Copying the event to a local first stops a handler removed on another thread from
			// being invoked as null.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
