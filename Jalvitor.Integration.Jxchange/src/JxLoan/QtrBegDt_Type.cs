/*
 * Wraps a single DateTime mapped to element text, with no attributes, and raises PropertyChanged
 * after Value is set.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class QtrBegDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Holds DateTime.MinValue until Value is assigned.
        /// </summary>
        private System.DateTime valueField;

        /// <summary>
        /// DataType "date" reads and writes the text as an XML Schema date, so only the day
        /// survives in the XML form.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null test and the call on one delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
