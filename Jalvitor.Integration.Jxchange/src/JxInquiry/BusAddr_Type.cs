namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Xml.Serialization;

	/// <summary>
	/// Maps to one XML element: JHANull and Rstr become attributes and Value becomes the element
	/// text. Every setter raises PropertyChanged, even when the new value equals the old one.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class BusAddr_Type : INotifyPropertyChanged
	{
		private string jHANullField;

		private string rstrField;

		private string valueField;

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

		[XmlText]
		public string Value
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
					// Compare-and-swap retry. The combined list is published only if no other
					// thread changed the field since the snapshot, so concurrent subscriptions are
					// never lost.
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
			// The field is read once. With no subscribers, nothing is raised.
			this.propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
