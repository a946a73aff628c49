using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// Value is a string and may be null. XmlSerializer writes a null text value as an empty
	/// element, not as xsi:nil, because the nil marking belongs to the members that refer to this
	/// type.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class PltfmId_Type : System.ComponentModel.INotifyPropertyChanged {
		
		private string valueField;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("Value");
			}
		}
		
		protected void RaisePropertyChanged(string propertyName) {
			this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
}
