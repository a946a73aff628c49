/*
 * Binds one element in the namespace given by XmlType: JHANull and Rstr are read and written as
 * attributes, and Value as the element's text. A PropertyChanged event with a protected raising
 * method is also declared.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DspRateAlw_Type : object, INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

        private PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Serialized as the text between the element's tags, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers this returns without doing anything; the local copy guards the call
        /// against a handler removed in between.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
