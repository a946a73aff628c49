/*
 * Holds a single string serialized as the text of its element, and offers a helper that raises
 * PropertyChanged for a given property name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultErrCode_Type : INotifyPropertyChanged
    {
        private string valueField;

        /// <summary>
        /// With XmlText, a null Value yields an element with no text content.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is read once so a concurrent unsubscribe cannot null it between the
            // test and the call.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
