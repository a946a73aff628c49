/*
 * Groups an email entry as child elements written in a fixed order: EmailAddr, EmailType, Ver_1,
 * then any extra elements from the same XML namespace. Each setter only swaps a reference and
 * raises PropertyChanged. Changes made inside a child object do not raise this object's event,
 * because nothing here subscribes to the children.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EmailInfo_CType : INotifyPropertyChanged
	{
		private EmailAddr_Type emailAddrField;

		private EmailType_Type emailTypeField;

		private Ver_1_CType ver_1Field;

		private System.Xml.XmlElement[] anyField;

		private PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// With IsNullable, a null EmailAddr is written as an empty element marked xsi:nil instead
		/// of being left out; EmailType at Order 1 behaves the same way.
		/// </summary>
		[XmlElement(IsNullable = true, Order = 0)]
		public EmailAddr_Type EmailAddr
		{
			get
			{
			    return this.emailAddrField;
			}
			set
			{
				emailAddrField = value;
				RaisePropertyChanged("EmailAddr");
			}
		}

		[XmlElement(IsNullable = true, Order = 1)]
		public EmailType_Type EmailType
		{
			get
			{
			    return this.emailTypeField;
			}
			set
			{
				emailTypeField = value;
				RaisePropertyChanged("EmailType");
			}
		}

		/// <summary>
		/// Without IsNullable, a null Ver_1 is omitted from the output. Once one member uses Order,
		/// XmlSerializer expects Order on every element member, so any new element member needs its
		/// own distinct Order.
		/// </summary>
		[XmlElement(Order = 2)]
		public Ver_1_CType Ver_1
		{
			get
			{
			    return this.ver_1Field;
			}
			set
			{
				ver_1Field = value;
				RaisePropertyChanged("Ver_1");
			}
		}

		/// <summary>
		/// On reading, elements in the given namespace that match none of the named members are
		/// gathered here, and on writing they are emitted after Ver_1. Elements in other namespaces
		/// are not collected into this array.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
		public System.Xml.XmlElement[] Any
		{
			get
			{
			    return this.anyField;
			}
			set
			{
				anyField = value;
				RaisePropertyChanged("Any");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				// The add is lock-free: the combined delegate replaces the field only if the field
				// still holds the snapshot, and otherwise the loop retries on the list
				// CompareExchange returned. Two concurrent adds to a one-handler list leave three
				// handlers.
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				// The same loop runs with Delegate.Remove. A handler added twice needs two
				// removals, and removing the last one stores null.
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
			// The event fires on every assignment, including reassigning the same child object;
			// with no handlers, the ?. skips the call.
			this.propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
