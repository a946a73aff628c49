/*
 * Maps a birth-date element in the TPG 2008 namespace, with the date as the element text and with
 * JHANull and Rstr as attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class OrigOwnBirthDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private DateTime valueField;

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
		/// DataType "date" restricts the text to year-month-day, so a time of day on the DateTime
		/// is not written.
		/// </summary>
		[XmlText(DataType = "date")]
		public DateTime Value
		{
			set
			{
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
