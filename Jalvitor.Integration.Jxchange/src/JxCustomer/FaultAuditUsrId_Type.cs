/*
 * Wraps a single string that is serialized as its element's text, and raises PropertyChanged with
 * the name "Value" every time the string is set.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultAuditUsrId_Type : INotifyPropertyChanged
    {
        private string valueField;

        [XmlText]
        public string Value
        {
            get { return this.valueField; }
            set
            {
                // The field is stored before the event fires, so handlers that read Value see the
                // new string. The event fires even when the new string equals the old one.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local so the null check and the call use the same
            // instance even if a handler unsubscribes in between.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
