/*
 * Maps one element of the jXchange TPG 2008 namespace: JHANull and Rstr are string attributes and
 * the decimal Value is the element text. The properties are auto-implemented, so their setters do
 * not call RaisePropertyChanged, and PropertyChanged fires only when that method is called
 * directly.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RecoupPenAffPrtcpPct_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private string rstrField;
		
		private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlAttribute()]
        public string Rstr {
            get;
            set;
        }

		/// <summary>
		/// XmlSerializer writes decimals in invariant form with a dot separator, whatever the
		/// current culture.
		/// </summary>
		[System.Xml.Serialization.XmlText()]
        public decimal Value {
            // Value is 0 until set, and 0 is then written as the element text.
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			// Copies the delegate first, so the null test and the call see the same one.
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
