/*
 * Maps one XML element whose text content is an int, with JHANull and Rstr as string attributes,
 * declaring change notification via INotifyPropertyChanged.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BilLeadDays_Type :
		global::System.ComponentModel.INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private int valueField;
		[XmlAttribute]
		public string JHANull
		{
			set { }
		}
		[XmlAttribute]
		public string Rstr
		{
			set { }
		}
		/// <summary>
		/// XmlText writes the int Value as the element's character content rather than as a
		/// separate nested element.
		/// </summary>
		[XmlText]
		public int Value
		{
			set { }
		}
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName) { }
	}
}
