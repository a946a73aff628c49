/*
 * Carries a string as element text plus the JHANull and Rstr string attributes for XmlSerializer,
 * raising PropertyChanged with the property name after each setter stores its value. It follows
 * the same pattern as RateRoundToPct_Type except that Value is a string, so its default is null
 * rather than 0.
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
	public sealed class UseRateCarryOvrs_Type : INotifyPropertyChanged
	{
		private string jHANullField;
		private string rstrField;
		/// <summary>
		/// When this is null, XmlSerializer writes no text content for the element.
		/// </summary>
		private string valueField;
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
			    // No equality check comes before the notification, so setting the same value twice
			    // raises the event twice.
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
		public string Value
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
		/// Handlers are kept in propertyChangedField through += and -=, and removing a handler that
		/// was never added leaves the field unchanged.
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
		    // The local snapshot keeps the null check and the invocation on the same delegate even
		    // if subscriptions change concurrently.
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
		    if ((propertyChanged != null)) {
		        // Passes this as sender and the caller's string as PropertyName, so an empty or
		        // wrong name is forwarded as given.
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
