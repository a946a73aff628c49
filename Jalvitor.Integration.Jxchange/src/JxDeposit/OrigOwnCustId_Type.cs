/*
 * Maps an identifier element in the TPG 2008 namespace: the string is the element body, and
 * JHANull and Rstr are attributes on the same element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class OrigOwnCustId_Type : INotifyPropertyChanged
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
		/// XmlText binds this string to the element's text content, not to a child element.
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
