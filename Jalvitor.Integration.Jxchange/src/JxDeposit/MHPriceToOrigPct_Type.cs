/*
 * Maps an XML element in the namespace named below whose text content is a decimal number, with
 * JHANull and Rstr as attributes; RaisePropertyChanged fires PropertyChanged for one property
 * name.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	using System.Xml.Serialization;


	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MHPriceToOrigPct_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

		private string jHANullField;

		private string rstrField;

		private decimal valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull
		{
			set
			{
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr
		{
			set
			{
			}
		}

		/// <summary>
		/// Value is a decimal, so the element text is treated as an xs:decimal, for example 97.25,
		/// and not as free text.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value
		{
			set
			{
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
