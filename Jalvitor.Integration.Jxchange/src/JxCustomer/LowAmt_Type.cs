/*
 * Holds an XML element whose text is a decimal amount, plus JHANull and Rstr string attributes,
 * for use with XmlSerializer. Setters store the field first and then notify through
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class LowAmt_Type : INotifyPropertyChanged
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
		/// Decimal is a value type, so Value is always emitted as text; an unset instance writes 0,
		/// and XmlSerializer uses culture-invariant formatting.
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
		    // Reading the event into a local once keeps the null test and the invocation on the
		    // same delegate even if subscribers change concurrently.
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
