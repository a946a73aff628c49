namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Xml.Serialization;

	/// <summary>
	/// JHANull and Rstr are attributes, and Value is the element text. Every setter raises
	/// PropertyChanged, even when the value is unchanged.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BirthDt_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private DateTime valueField;

		private PropertyChangedEventHandler propertyChanged;

		[XmlAttribute]
		public string JHANull
		{
			get
			{
			    return jHANullField;
			}
			set
			{
				jHANullField = value;
				RaisePropertyChanged("JHANull");
			}
		}

		[XmlAttribute]
		public string Rstr
		{
			get
			{
			    return rstrField;
			}
			set
			{
				rstrField = value;
				RaisePropertyChanged("Rstr");
			}
		}

		/// <summary>
		/// Written as xs:date text, so only the date part goes out and any time of day is dropped.
		/// A DateTime cannot be null, so an unset value is DateTime.MinValue.
		/// </summary>
		[XmlText(DataType = "date")]
		public DateTime Value
		{
			get
			{
			    return valueField;
			}
			set
			{
				valueField = value;
				RaisePropertyChanged("Value");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					// The new list is published only if the field still holds the snapshot.
					// Otherwise the loop retries, so concurrent subscriptions are not lost.
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			// With no subscribers, nothing is raised.
			this.propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
