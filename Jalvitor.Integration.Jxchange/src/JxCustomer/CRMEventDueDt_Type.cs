/*
 * Holds a due date written as XML date text alongside two string attributes, JHANull and Rstr,
 * with PropertyChanged raised when any of the three setters stores a new value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CRMEventDueDt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

		private string jHANullField;

		private string rstrField;

		private System.DateTime valueField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string JHANull {
			get {
			    return this.jHANullField;
			}
			set {
				string value2 = this.jHANullField;
				// JHANull is kept as free text, and nothing here ties it to whether Value is set;
				// Value is a DateTime and can never itself be null.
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
		/// Only the date part survives serialization, so a DateTime carrying a time of day comes
		/// back from a round trip at midnight.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value {
			get {
			    return this.valueField;
			}
			set {
				System.DateTime value2 = this.valueField;
				// A value equal in ticks but different in Kind counts as unchanged.
				if ((System.DateTime.Equals(value2, value) != true)) {
					this.valueField = value;
					this.RaisePropertyChanged("Value");
				}
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
