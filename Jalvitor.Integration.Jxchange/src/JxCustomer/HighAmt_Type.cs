/*
 * Holds an XML element whose text is a decimal amount, with JHANull and Rstr as string attributes,
 * serialized by XmlSerializer. Each setter saves the value and then raises PropertyChanged naming
 * that property.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class HighAmt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private decimal valueField;

		[XmlAttribute]
		public string JHANull
		{
			get
			{
			    return this.jHANullField;
			}
			set
			{
			    this.jHANullField = value;
			    this.RaisePropertyChanged("JHANull");
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			get
			{
			    return this.rstrField;
			}
			set
			{
			    this.rstrField = value;
			    this.RaisePropertyChanged("Rstr");
			}
		}

		/// <summary>
		/// XmlSerializer formats decimals culture-invariantly, so the text uses a period separator
		/// regardless of the machine's locale; being a value type, an unset Value is written as 0.
		/// </summary>
		[XmlText]
		public decimal Value
		{
			get
			{
			    return this.valueField;
			}
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}

		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
