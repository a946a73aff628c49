/*
 * Stores one string as element text plus JHANull and Rstr attributes; each setter compares the new
 * string with the old one by content and notifies PropertyChanged only on a difference.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CRMEventRecv_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

		private string jHANullField;

		private string rstrField;

		private string valueField;

		/// <summary>
		/// A null JHANull leaves the attribute out of the XML entirely, because XmlSerializer skips
		/// null attribute values.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
				string value2 = this.jHANullField;
				if ((value2 != value)) {
					this.jHANullField = value;
					this.RaisePropertyChanged("JHANull");
				}
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rstr {
			get {
			    return this.rstrField;
			}
			set {
				string value2 = this.rstrField;
				if ((value2 != value)) {
					this.rstrField = value;
					this.RaisePropertyChanged("Rstr");
				}
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
			    return this.valueField;
			}
			set {
				string value2 = this.valueField;
				// Listeners see a change only when the contents differ, so setting the same text
				// twice reports once.
				if ((value2 != value)) {
					this.valueField = value;
					this.RaisePropertyChanged("Value");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Copying the delegate first protects the invocation from a concurrent unsubscribe
			// that empties the event after the check.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
