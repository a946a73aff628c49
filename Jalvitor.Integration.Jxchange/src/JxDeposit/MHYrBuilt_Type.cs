/*
 * Maps an XML element in the namespace named below whose text holds an integer, with JHANull and
 * Rstr carried as attributes; RaisePropertyChanged sends PropertyChanged for a given property
 * name.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
	

	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MHYrBuilt_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private int valueField;
		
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
		/// The int type makes the element text an xs:int, so it must be a whole number within the
		/// 32-bit signed range, such as 1998.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value {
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
