/*
 * Pairs a string sent as element text with JHANull and Rstr attributes, and raises PropertyChanged
 * from whichever setter receives a value that differs by content from the current one.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CRMPrivType_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

		private string jHANullField;

		private string rstrField;

		private string valueField;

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

		/// <summary>
		/// A null Value writes no text, which gives an empty element when the containing object
		/// includes this one.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
			    return this.valueField;
			}
			set {
				string value2 = this.valueField;
				// String inequality here is by content, so a fresh but identical string instance
				// raises no event.
				if ((value2 != value)) {
					this.valueField = value;
					this.RaisePropertyChanged("Value");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// The local copy guards against the event being cleared between the null test and the
			// call.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
