using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
	/// This type carries no Rstr member. An Rstr attribute arriving on this element is not bound
	/// and is dropped when the object is written back.
	/// </summary>
	[System.Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class CurApprLTVRatio_Type : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string jHANullField;
		
		private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[System.Xml.Serialization.XmlAttribute()]
        public string JHANull {
            get;
            set;
        }

		[System.Xml.Serialization.XmlText()]
        public decimal Value {
            get;
            set;
        }

		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null)) {
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
