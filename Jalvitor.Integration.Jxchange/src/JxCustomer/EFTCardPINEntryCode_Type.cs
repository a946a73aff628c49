/*
 * Models a string-valued element: the element text binds to Value, while JHANull and Rstr bind to
 * attributes of the same name.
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
	public sealed class EFTCardPINEntryCode_Type : INotifyPropertyChanged 
	{
		/// <summary>
		/// A null value here leaves the JHANull attribute out. An empty string writes the attribute
		/// with no content.
		/// </summary>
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
		/// The event is read into a local first because a handler could be removed between the null
		/// test and the invocation.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
