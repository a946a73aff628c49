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
	public sealed class UEInsurMatDt_Type : INotifyPropertyChanged
	{
		private System.String jHANullField;

		private System.String rstrField;

		private System.DateTime valueField;

		/// <summary>
		/// The marker is an attribute on the same element as the date and is stored as given,
		/// without validation.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String JHANull
		{
			set
			{
				this.jHANullField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.String Rstr
		{
			set
			{
				this.rstrField = value;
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
				this.valueField = value;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
