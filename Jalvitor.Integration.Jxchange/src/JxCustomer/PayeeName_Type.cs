/*
 * Holds an XML element whose text is a string, carried with three string attributes (JHANull, Rstr
 * and SrchType) for XmlSerializer. Each setter stores its value and then raises PropertyChanged
 * with its own property name, so listeners can tell which part changed.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PayeeName_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		private string srchTypeField;
		private string valueField;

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
		/// SrchType is written as an attribute on the same element as JHANull and Rstr; a null
		/// value leaves the attribute out.
		/// </summary>
		[XmlAttribute]
		public string SrchType
		{
			get
			{
			    return this.srchTypeField;
			}
			set
			{
			    this.srchTypeField = value;
			    this.RaisePropertyChanged("SrchType");
			}
		}

		/// <summary>
		/// XmlText places this string directly as the element's content, not as a child element.
		/// </summary>
		[XmlText]
		public string Value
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
