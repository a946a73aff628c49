using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public  sealed  class OthForeClosureDt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// DataType "date" writes only the calendar day, such as 2015-03-09, and drops the time
        /// part of the DateTime.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
                
            }
        }

        /// <summary>
        /// Listeners get the property name "Value", the only member of this wrapper.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
 
    }
}
