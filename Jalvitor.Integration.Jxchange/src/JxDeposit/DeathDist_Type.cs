/*
 * Maps a string-valued element in the TPG 2008 namespace, with the string as the element's text
 * and with JHANull and Rstr written as attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class DeathDist_Type : INotifyPropertyChanged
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
		/// Because of XmlText, this value becomes the body of the element rather than a nested
		/// child element.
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
