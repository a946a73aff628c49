using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Holds the element text as a plain string, so any value passes through unchecked.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferActType_Type : System.ComponentModel.INotifyPropertyChanged
    {
        private string valueField;
        [XmlText]
        public string Value
        {
            set
            {
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
