/*
 * Wraps one integer as the text content of an XML element in the namespace named by XmlType, for
 * use with XmlSerializer.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepdentAge_Type : INotifyPropertyChanged
    {
        private int valueField;
        /// <summary>
        /// XmlText writes the integer directly in the element body, with no child element or
        /// attribute.
        /// </summary>
        [XmlText()]
        public int Value
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
