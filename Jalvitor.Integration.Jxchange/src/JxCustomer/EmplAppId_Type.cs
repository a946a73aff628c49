/*
 * Maps an element with only text content to the Value string. It has no attributes, and the
 * element takes its name from the property that holds it.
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
	public sealed class EmplAppId_Type : INotifyPropertyChanged 
	{
		[XmlTextAttribute()]
		public string Value {
			get;
			set;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event for one property name, using a local copy of the delegate so that a
		/// concurrent unsubscribe cannot make the call fail.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
