/*
 * Maps one XML element whose text is a date to an object, binding that text to a DateTime Value
 * and the JHANull and Rstr attributes to the matching properties; listeners can subscribe to
 * PropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Start date to pull escrow or impound details.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrStartDt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set { }
		}

		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set { }
		}

		/// <summary>
		/// The "date" data type reads and writes the text as a year-month-day XML Schema date, so
		/// any time of day in the DateTime is not written.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value
		{
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// A null local means no handler has subscribed, and no event is raised.
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
