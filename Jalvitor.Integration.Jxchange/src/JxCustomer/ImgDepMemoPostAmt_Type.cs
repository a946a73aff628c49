/*
 * Serializes an amount element: the decimal Value is its text and JHANull an optional attribute.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable()]
	[XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class ImgDepMemoPostAmt_Type : INotifyPropertyChanged 
	{
		[XmlAttributeAttribute()]
		public string JHANull {
			get;
			set;
		}
		
		/// <summary>
		/// As a decimal, Value cannot be null. An unset instance therefore writes 0 as its text,
		/// and only JHANull can mark the element differently. XmlSerializer writes the number in
		/// invariant form, for example 1234.50.
		/// </summary>
		[XmlTextAttribute()]
		public decimal Value {
			get;
			set;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
