/*
 * Holds a date as the text of an XML element, with two optional string attributes beside it, in
 * the namespace set on the class below. Each property setter stores its value and then raises
 * PropertyChanged with that property's name, so bound listeners see every assignment, even one
 * that repeats the current value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class NewPrevRateChgDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        private System.DateTime valueField;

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
        /// The date data type makes the serializer write only the calendar date and drop any time
        /// of day. An instance that is never assigned writes DateTime.MinValue.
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
