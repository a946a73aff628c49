/*
 * Declares an element whose text is a decimal Value and whose JHANull and Rstr strings are
 * attributes. The setter bodies are empty, so the backing fields stay at their defaults, and
 * RaisePropertyChanged does nothing.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[Serializable]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class FundLmt_Type : INotifyPropertyChanged
	{
		 private System.String jHANullField;
		 private System.String rstrField;
		 /// <summary>
		 /// As a value type this starts at zero, not null.
		 /// </summary>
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
