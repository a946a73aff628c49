/*
 * Represents one XML element whose text is kept as a raw string in Value and whose JHANull and
 * Rstr attributes are kept as strings, none of them parsed or checked.
 */
using System.Xml;
using System.ComponentModel;
using System;
using System.Xml.Serialization;
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PtPaidByOwner_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Because Value is a string, empty or non-numeric text is read without error and reaches
        /// callers exactly as it appeared in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected inside a sealed class, this method is reachable only from the class itself,
        /// and the auto-implemented properties above never call it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
