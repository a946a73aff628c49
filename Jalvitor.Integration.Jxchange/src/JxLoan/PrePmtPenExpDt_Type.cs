using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// When this string is null, XmlSerializer leaves the attribute out of the element
		/// entirely.
		/// </summary>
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
		/// DataType "date" writes only the calendar date as xs:date. Any time of day set here is
		/// lost on the wire and reads back as midnight.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }

		/// <summary>
		/// The handler is copied to a local first, so a subscriber removed between the null check
		/// and the call cannot cause a null dereference.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!(handler == null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
