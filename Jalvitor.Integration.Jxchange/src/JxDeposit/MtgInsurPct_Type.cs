/*
 * Maps an XML element of the namespace named below whose text is a decimal, with JHANull and Rstr
 * as its attributes; RaisePropertyChanged fires PropertyChanged naming one property.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {

	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MtgInsurPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;
		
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
		/// A decimal Value means the element text is an xs:decimal such as 0.35, not a free-form
		/// string.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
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
