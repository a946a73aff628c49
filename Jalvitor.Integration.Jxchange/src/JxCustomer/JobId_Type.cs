/*
 * Text-only element type: the whole content is read into and written from Value, with no
 * attributes.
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
	public sealed class JobId_Type : INotifyPropertyChanged 
	{
		[XmlTextAttribute()]
		public string Value {
			get;
			set;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null test guards against raising with no subscribers, and the local copy keeps that
		/// test and the call consistent.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
