/*
 * Serializes a single element with string text in Value and two optional string attributes,
 * JHANull and Rstr, in the schema namespace named by XmlType.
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
	public sealed class EFTBlkPOSCondDesc_Type : INotifyPropertyChanged 
	{
		[XmlAttributeAttribute()]
		public string JHANull {
			get;
			set;
		}
		
		[XmlAttributeAttribute()]
		public string Rstr {
			get;
			set;
		}
		
		[XmlTextAttribute()]
		public string Value {
			get;
			set;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged only when at least one handler is attached, passing this object
		/// as sender and the given name as the property name.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
