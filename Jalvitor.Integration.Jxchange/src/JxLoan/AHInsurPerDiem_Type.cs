/*
 * Maps one XML element whose text content is a decimal, alongside string attributes JHANull and
 * Rstr, and declares INotifyPropertyChanged for change notification.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AHInsurPerDiem_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private decimal valueField;
		[XmlAttribute]
		public string JHANull
		{
			set
			{
			}
		}
		[XmlAttribute]
		public string Rstr
		{
			set
			{
			}
		}
		/// <summary>
		/// XmlText places the decimal Value in the element body, next to the two attributes,
		/// instead of in a separate child element.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			set { }
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) { }
	}
}
