using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{	
	/// <summary>
	/// Lower bound of the variable rate, as decimal text plus JHANull and Rstr attributes.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateFlr_Type : System.ComponentModel.INotifyPropertyChanged {
		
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
		/// Nothing here compares this value with RateCeil. The two are independent elements.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value {
			set {
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
