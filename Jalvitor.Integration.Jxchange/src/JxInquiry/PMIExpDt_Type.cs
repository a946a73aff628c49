namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

	[Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PMIExpDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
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
		/// Mapped as xs:date, so any time component set on Value is not part of the serialized
		/// form.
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
