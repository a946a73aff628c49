/*
 * Holds one decimal as the element's text, next to optional JHANull and Rstr string attributes,
 * for XmlSerializer under the TPG namespace. Each setter first stores its field and then raises
 * PropertyChanged with the property's own name, so a listener that reads the property back sees
 * the new value. Notification fires on every set, even when the new value equals the old one.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Rate that applied before delinquency, kept as decimal element text with the usual attribute
    /// pair.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateBeforeDlq_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// As a non-nullable decimal, an unset value is 0 and is written as the text 0 rather than
        /// being left out.
        /// </summary>
        private decimal valueField;

        [XmlAttribute]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            this.jHANullField = value;
            this.RaisePropertyChanged("JHANull");
        } }

        [XmlAttribute]
        public string Rstr {
        get {
            return this.rstrField;
        } set {
            this.rstrField = value;
            this.RaisePropertyChanged("Rstr");
        } }

        /// <summary>
        /// Decimal holds the rate exactly as written in the message.
        /// </summary>
        [XmlText]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the event into a local means a handler removed between the check and the
            // call cannot cause a null invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
