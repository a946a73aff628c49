/*
 * Carries a date serialized as element text in XML date form, with an Rstr attribute beside it,
 * and reports each real change through PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CRMEventDt_Type : object, System.ComponentModel.INotifyPropertyChanged
	{

		private string rstrField;

		private System.DateTime valueField;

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
		/// DataType date makes XmlSerializer write only the calendar date, so any time of day set
		/// here is lost in the XML; an unset value is DateTime.MinValue and is still written.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
		public System.DateTime Value {
			get {
			    return this.valueField;
			}
			set {
				System.DateTime value2 = this.valueField;
				// DateTime.Equals compares ticks only, so two values that differ just in Kind are
				// treated as equal and raise no event.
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
