/*
 * Holds one string mapped to its element's text in the namespace given by XmlType, with a helper
 * that raises PropertyChanged for a named property.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrCat_Type : INotifyPropertyChanged
    {
        private string valueField;

        /// <summary>
        /// XmlText puts the string directly inside the element, so the element has no child
        /// elements of its own.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // With no handlers attached, the local copy is null and no event is raised.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
