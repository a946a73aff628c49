/*
 * Wraps a single string serialized as element text, and offers a helper that raises
 * PropertyChanged for a given property name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PingRs_Type : INotifyPropertyChanged
    {
        private string valueField;

        /// <summary>
        /// XmlText places the string directly inside the element, with no child element or
        /// attribute of its own.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // When no handlers are attached, the copied delegate is null and no event is raised.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
