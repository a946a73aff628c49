/*
 * Wraps one string serialized as element text, and notifies PropertyChanged listeners with the
 * name "Value" whenever the string is assigned.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultAuditWsId_Type : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value
        {
            get { return valueField; }
            set
            {
                // The field is stored first so that handlers reading Value inside the event get
                // the new string. There is no equality check, so repeated assignments of the same
                // string each raise the event.
                valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the local is null and nothing is raised.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
