/*
 * Maps an XML element of the namespace named below whose text is a decimal amount, with JHANull
 * and Rstr as attributes; RaisePropertyChanged fires PropertyChanged for one property name.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
	using System.Xml.Serialization;


	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	[System.SerializableAttribute()]
	public sealed class MoHouseAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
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
		/// Being decimal, Value keeps base-10 digits exactly, so an amount such as 1250.10 is held
		/// without binary rounding.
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
