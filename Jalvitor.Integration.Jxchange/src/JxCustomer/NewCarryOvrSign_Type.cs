/*
 * Wraps one sign value as XML element text, with JHANull and Rstr carried as attributes beside it.
 * Each setter stores its value and then calls RaisePropertyChanged with the property's name, so
 * listeners hear of every assignment, including one that repeats the current value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Sign of the new carry-over, kept as text separate from the carry-over amount.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class NewCarryOvrSign_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute]
        public string JHANull {
        get {
            return this.jHANullField;
        } set {
            // XmlSerializer fills properties through these setters, so reading also calls
            // RaisePropertyChanged, which does nothing until a handler is attached.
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
        /// A string, so the sign marker is passed through as written.
        /// </summary>
        [XmlText]
        public string Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is read once into a local. A null local means no subscribers, and the
            // call is skipped.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
