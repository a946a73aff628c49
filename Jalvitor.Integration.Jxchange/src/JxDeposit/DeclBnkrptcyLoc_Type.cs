using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.SerializableAttribute()]
    public sealed class DeclBnkrptcyLoc_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The location is written as the element's text content, not as a nested element.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
               
            }
        }


        /// <summary>
        /// Listeners get the property name "Value", the only member of this wrapper.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }

    }
}
