using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BalDueAtMat_Type : INotifyPropertyChanged
	{
		 private System.String jHANullField;
		 private System.String rstrField;
		 private System.String valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String JHANull
		{
			set
			{
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String Rstr
		{
			set
			{
			}
		}

		/// <summary>
		/// The balance travels as raw element text with no numeric parsing, so its format and empty
		/// content pass through as received.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.String Value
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
