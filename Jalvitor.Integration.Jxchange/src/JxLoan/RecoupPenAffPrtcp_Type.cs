/*
 * Maps one element of the jXchange TPG 2008 namespace: JHANull and Rstr are string attributes and
 * the string Value is the element text. The properties are auto-implemented, so setting them does
 * not raise PropertyChanged, and it fires only when RaisePropertyChanged is called.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RecoupPenAffPrtcp_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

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

		[System.Xml.Serialization.XmlText()]
        public string Value {
            // A string text node gets no format check from XmlSerializer, so any value is carried
            // as given.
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
