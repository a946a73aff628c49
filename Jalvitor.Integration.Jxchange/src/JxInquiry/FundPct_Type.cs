namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

	/// <summary>
	/// Bound to the 2008 TPG namespace; the element must carry it to map here.
	/// </summary>
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FundPct_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;
		[XmlAttribute]
		public string JHANull
		{
			set { }
		}
		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}
		/// <summary>
		/// Decimal keeps the percentage's base-10 digits exact, with no binary rounding.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			set
			{
			}
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) { }
	}
}
