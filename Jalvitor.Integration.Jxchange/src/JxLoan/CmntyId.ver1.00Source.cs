/*
 * Maps one XML element of the namespace set on the type to an object: the element's text binds to
 * Value, and its JHANull and Rstr attributes bind to the matching properties, while listeners can
 * subscribe to PropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Data describing Community NFIP ID number.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CmntyId_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull {
            set { }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string Rstr {
            set { }
        }

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Copying the event delegate to a local before the null check means a handler removed
			// on another thread between the check and the call cannot cause a null reference.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
