/*
 * Models a code string serialized as element text with JHANull and Rstr as attributes; all three
 * properties share one notification method that sends the changed property's name.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class EventStatCode_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

		private string jHANullField;

		private string rstrField;

		private string valueField;

		/// <summary>
		/// Because this is an attribute, a null value omits it, while an empty string writes it
		/// with no content.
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
				// Comparing by content means only a real edit to the text notifies, and null to
				// empty still counts as an edit.
				if ((value2 != value)) {
					this.valueField = value;
					this.RaisePropertyChanged("Value");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			// Taking a snapshot of the delegate lets subscribers come and go on other threads
			// without a null-reference failure here.
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
