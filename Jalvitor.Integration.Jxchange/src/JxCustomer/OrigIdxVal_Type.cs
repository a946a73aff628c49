/*
 * Carries one decimal as the text of an XML element for XmlSerializer, with two optional string
 * attributes beside it. Every setter stores its value and only then raises PropertyChanged with
 * its own name, so handlers read the new value. No setter compares against the old value, so
 * assigning the same value again still notifies.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Original index value, serialized under the TPG namespace with JHANull and Rstr attributes.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class OrigIdxVal_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Until it is set this stays 0 and is written as 0, the same as a real zero.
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
        /// Decimal holds the index exactly as given.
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
            // One read into a local keeps the null check and the call on the same delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
