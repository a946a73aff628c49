/*
 * Maps a date-valued element in the TPG 2008 namespace: the date is the element's text content,
 * and JHANull and Rstr are carried as attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class DeathDistDt_Type : INotifyPropertyChanged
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
		/// DataType "date" writes the value as an xs:date, so only year, month and day appear and
		/// any time of day is dropped.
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
