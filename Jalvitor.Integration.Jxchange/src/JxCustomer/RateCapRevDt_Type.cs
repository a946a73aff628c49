/*
 * Holds a date as the text of an XML element, with two optional string attributes, in the
 * namespace set on the class below. Every setter raises PropertyChanged with the property's name,
 * so UI or other listeners can follow changes made while a message is built or after it is read.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateCapRevDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

        /// <summary>
        /// A null string leaves this attribute out of the written XML. The serializer passes any
        /// other content through without checking it.
        /// </summary>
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
        /// Only the date part is written and read, so a time set here is lost on a round trip.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
