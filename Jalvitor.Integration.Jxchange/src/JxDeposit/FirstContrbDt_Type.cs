/*
 * Maps a date-valued element in the TPG 2008 namespace: the date forms the element text, and
 * JHANull and Rstr travel as attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FirstContrbDt_Type : INotifyPropertyChanged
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
		/// As an xs:date, only the calendar date is serialized. For example, a value holding 14:30
		/// on some day is written as that day alone.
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
