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
	public sealed class EstClsDt_Type : INotifyPropertyChanged
	{
		 private System.String jHANullField;
		 private System.String rstrField;
		 private System.DateTime valueField;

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
		/// DataType "date" writes only the calendar date as element text, so any time of day is
		/// dropped.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public System.DateTime Value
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
