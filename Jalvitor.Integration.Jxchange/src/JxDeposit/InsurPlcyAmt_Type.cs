using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable()]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class InsurPlcyAmt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// Held as decimal rather than double so amounts keep exact base-ten digits through
		/// serialization round trips.
		/// </summary>
		private decimal valueField;
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute]
		public string JHANull
		{
			set
			{
	            		
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		public string Rstr
		{
			set
			{
	            		
			}
		}
		
		/// <summary>
		/// The decimal is written as element text in invariant XML number format, independent of
		/// the current culture.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public decimal Value
		{
			set
			{
	            		
			}
		}
		
		protected void RaisePropertyChanged(string propertyName)
		{
		}
	}
}
