/*
 * Holds an element whose text is the string Value, with optional JHANull and Rstr attributes.
 * Attributes set to null are not emitted by XmlSerializer.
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
	public sealed class EFTISOBlkId_Type : INotifyPropertyChanged 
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
		/// This method does nothing when PropertyChanged has no subscribers. Otherwise it passes
		/// this object as the sender along with the supplied property name.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
