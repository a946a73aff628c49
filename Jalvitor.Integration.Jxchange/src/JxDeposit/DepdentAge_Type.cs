/*
 * Declares a sealed XML-serializable wrapper in the type's declared namespace, whose single int
 * Value is marked as the element's text content, alongside INotifyPropertyChanged event members.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepdentAge_Type : INotifyPropertyChanged
    {
        private int valueField;

        [XmlText]
        public int Value { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
