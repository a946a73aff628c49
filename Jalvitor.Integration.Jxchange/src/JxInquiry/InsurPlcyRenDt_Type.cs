namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyRenDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// DateTime is a value type, so this field is never null; the JHANull attribute is the only
		/// way this wrapper can mark a missing value.
		/// </summary>
		private DateTime valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// DataType "date" maps Value to xs:date, so only the calendar date goes on the wire and
		/// any time-of-day part of the DateTime is not carried.
		/// </summary>
		[System.Xml.Serialization.XmlText(DataType = "date")]
		public DateTime Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
