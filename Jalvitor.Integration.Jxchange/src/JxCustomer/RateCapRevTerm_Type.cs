/*
 * Holds an integer term as the element's text, with optional JHANull and Rstr string attributes,
 * for XmlSerializer in the TPG namespace. Setters write the field and then raise PropertyChanged
 * naming that property, so handlers observe the updated state. Each assignment notifies, including
 * one that repeats the current value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Numeric cap review term; read together with the units element that gives it meaning.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateCapRevTerm_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Defaults to 0, which is written as 0; text beyond the int range, such as 2147483648,
        /// cannot be read into this field.
        /// </summary>
        private int valueField;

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
        /// Typed as int, so only whole numbers fit; fractional terms do not.
        /// </summary>
        [XmlText]
        public int Value {
        get {
            return this.valueField;
        } set {
            // Storing before raising keeps a handler that reads Value from seeing the old term.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the invocation on the same delegate
            // instance.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
