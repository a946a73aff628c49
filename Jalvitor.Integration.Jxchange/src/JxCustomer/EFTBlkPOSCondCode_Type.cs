/*
 * Maps one XML element for XmlSerializer: Value becomes its text, JHANull and Rstr become
 * attributes, and a null string attribute is left out of the output.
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
	public sealed class EFTBlkPOSCondCode_Type : INotifyPropertyChanged 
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

		protected void RaisePropertyChanged(string propertyName) {
			// The handler is copied to a local before the null check so that an unsubscribe on
			// another thread cannot leave the call with a null delegate.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
