namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using JxDateTime = System.DateTime;

	/// <summary>
	/// Serialized as an element whose text is the date, with two optional attributes. The type name
	/// and namespace must match the service schema or XmlSerializer will not bind it.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public  sealed class LastODDt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{
		string jHANullField;

		string rstrField;

		JxDateTime valueField;

		[System.Xml.Serialization.XmlAttribute()]
		public string JHANull { get; set; }

		[System.Xml.Serialization.XmlAttribute()]
		public string Rstr { get; set; }

		/// <summary>
		/// The "date" data type writes only yyyy-MM-dd, so any time of day set here is lost on the
		/// wire.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType="date")]
		public JxDateTime Value { get; set; }

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected  void RaisePropertyChanged(string propertyName)
		{
			// The handler is copied first so that an unsubscribe on another thread between the
			// check and the call cannot cause a null invoke.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
