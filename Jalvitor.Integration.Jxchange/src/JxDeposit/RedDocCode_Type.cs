/*
 * Maps an XML element of the namespace named below onto Value, its text, and JHANull and Rstr, its
 * attributes; RaisePropertyChanged raises PropertyChanged with a single property name.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {

	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class RedDocCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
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
			// Reading the event once into a local means the null check and the invocation work on
			// the same delegate, even if another thread unsubscribes.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
