/*
 * Wraps one string serialized as its element's text in the XmlType namespace, and provides a
 * helper that raises PropertyChanged by name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ValidConsmProd_Type : INotifyPropertyChanged
    {
        private string valueField;

        /// <summary>
        /// The string is the element's whole text content. A null Value leaves the element without
        /// text.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Using a local copy keeps the null check and the invocation consistent if subscribers
            // change concurrently.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
