/*
 * Holds an integer as the text of an XML element, with two optional string attributes, in the
 * namespace set on the class below. Setters store the value and then raise PropertyChanged with
 * the property's name, even when the value is unchanged.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateIdxNum_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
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
        /// The text must be a whole number within Int32 range. A fraction, or a value such as
        /// 3000000000, fails deserialization, and an unassigned instance writes 0.
        /// </summary>
        [XmlText]
        public int Value {
        get {
            return this.valueField;
        } set {
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The local copy guards against the last handler unsubscribing between the check and the
        /// invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
