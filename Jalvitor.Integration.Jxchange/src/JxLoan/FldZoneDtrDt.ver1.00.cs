/*
 * Maps one XML element whose text is a date to an object, binding that text to a DateTime Value
 * and the JHANull and Rstr attributes to the matching properties, with PropertyChanged available
 * to listeners.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Data describing Flood Zone Determination Date. The date the flood map zone reference number was assigned.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneDtrDt_Type : System.ComponentModel.INotifyPropertyChanged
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
		/// DataType "date" makes the text a year-month-day XML Schema date, so any time of day in
		/// the DateTime is not written, and reading sets the time to midnight.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value {
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// The local copy keeps the null check and the call on the same delegate, which matters
			// when handlers are added or removed on another thread.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
