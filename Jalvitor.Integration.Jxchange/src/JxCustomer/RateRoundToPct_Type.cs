/*
 * Holds a decimal that XmlSerializer writes as the element's text, alongside two string
 * attributes, JHANull and Rstr. Each property setter stores its value and then raises
 * PropertyChanged with that property's name, so listeners hear about every assignment, even one
 * that repeats the current value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class RateRoundToPct_Type : INotifyPropertyChanged
	{
		/// <summary>
		/// Stays null until set, and XmlSerializer writes no attribute for a null string.
		/// </summary>
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// Defaults to 0, so an unset Value still serializes as element text 0.
		/// </summary>
		private decimal valueField;
		private PropertyChangedEventHandler propertyChangedField;

		[XmlAttribute]
		public string JHANull
		{
			get
			{
			    return this.jHANullField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.jHANullField = value;
			    // The event is raised after the store, so handlers that read JHANull see the new
			    // value.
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
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.rstrField = value;
			    this.RaisePropertyChanged("Rstr");
			}
		}

		[XmlText]
		public decimal Value
		{
			get
			{
			    return this.valueField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			    this.valueField = value;
			    this.RaisePropertyChanged("Value");
			}
		}

		/// <summary>
		/// The custom accessors combine handlers into the private delegate field that
		/// RaisePropertyChanged reads.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			    this.propertyChangedField += value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			    this.propertyChangedField -= value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
		    // Copying the delegate to a local first means a handler removed on another thread
		    // between the null check and the call cannot cause a null invocation.
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
