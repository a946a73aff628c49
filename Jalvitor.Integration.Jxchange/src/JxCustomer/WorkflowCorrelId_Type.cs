/*
 * Keeps a single string that XmlSerializer maps to its element's text, plus a protected helper
 * that raises PropertyChanged for a given property name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WorkflowCorrelId_Type : INotifyPropertyChanged
    {
        private string valueField;

        /// <summary>
        /// XmlText binds the string to the element's character content, not to an attribute or
        /// child element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is read once, so nothing is raised with no subscribers, and a
            // concurrent unsubscribe cannot null it mid-call.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
