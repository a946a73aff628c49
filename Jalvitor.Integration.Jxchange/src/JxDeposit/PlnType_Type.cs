/*
 * Maps a plan type element in the TPG 2008 namespace whose only content is a string in its body,
 * with no attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PlnType_Type : INotifyPropertyChanged
	{
		private string valueField;

		/// <summary>
		/// XmlText writes this string as the element's text content.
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
