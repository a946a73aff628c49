using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// The XML type is bound to the service's namespace; changing it stops these elements matching
	/// the service schema.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FundLmt_Type : INotifyPropertyChanged
	{
		 private System.String jHANullField;
		 private System.String rstrField;
		 private System.Decimal valueField;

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
		/// Written as invariant decimal text, for example 1500.25; element text that is not a valid
		/// decimal fails deserialization.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute]
		public System.Decimal Value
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
