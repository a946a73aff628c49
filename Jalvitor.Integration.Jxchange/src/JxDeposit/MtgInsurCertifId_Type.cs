/*
 * Represents an XML element of the namespace named below: the text node is Value, the JHANull and
 * Rstr attributes are the like-named properties, and RaisePropertyChanged forwards a property name
 * to PropertyChanged handlers.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
		
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MtgInsurCertifId_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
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
			// Taking the delegate into a local keeps a concurrent unsubscribe from turning the
			// call into a null invocation.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
