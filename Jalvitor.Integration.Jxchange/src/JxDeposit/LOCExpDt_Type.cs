using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// This carries a date-only value as element text, with the same JHANull and Rstr attributes as
    /// the other wrapper types.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class LOCExpDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// DataType="date" writes only the calendar date in xsd:date form, so any time-of-day part
        /// of Value is dropped on output. Reading the element back yields that date at midnight.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler ew;

        public event PropertyChangedEventHandler PropertyChanged 
        {
            add
            {
                ew = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(ew, value);
            }
            remove
            {
                ew = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(ew, value);
            }
        }

        protected void RaisePropertyChanged(string propertyName) 
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.ew;

            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
