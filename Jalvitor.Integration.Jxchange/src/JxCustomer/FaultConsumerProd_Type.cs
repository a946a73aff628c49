/*
 * Carries a single string serialized as element text, and raises PropertyChanged for "Value"
 * whenever that string is assigned.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultConsumerProd_Type : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value
        {
            get { return valueField; }
            set
            {
                // The field is stored before the notification, so listeners read the new value.
                // Setting the same string twice raises the event twice.
                valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first keeps the null check and the call consistent if a handler
            // unsubscribes in between.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
