/*
 * Holds an XML element whose text is a full date and time, with JHANull and Rstr as string
 * attributes, serialized by XmlSerializer. Each setter saves the value and then raises
 * PropertyChanged naming the property.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class TrnAcptTimeDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private DateTime valueField;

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
		/// Without a DataType, the DateTime is written as an xs:dateTime that keeps the time of
		/// day, and its Kind decides whether a UTC marker, a local offset or no zone is emitted.
		/// </summary>
		[XmlText]
		public DateTime Value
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
