/*
 * Maps a customer identifier element in the TPG 2008 namespace: the string sits in the element
 * body, with JHANull and Rstr alongside it as attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CustId_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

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
		/// XmlText means the serializer reads and writes this value as the element's text content.
		/// </summary>
		[XmlText]
		public string Value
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
