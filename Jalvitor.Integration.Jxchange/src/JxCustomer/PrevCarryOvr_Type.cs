/*
 * Holds a carry-over amount as decimal element text, with two optional string attributes on the
 * same element. Each setter stores its value and then raises PropertyChanged. The amount carries
 * no sign information of its own here.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Previous carry-over amount; its sign travels separately in the matching sign element.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class PrevCarryOvr_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Starts at 0, and a value-type text member is always written, so an amount that was never
        /// set goes out as 0.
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
        /// Decimal amount, read together with the previous carry-over sign.
        /// </summary>
        [XmlText]
        public decimal Value {
        get {
            return this.valueField;
        } set {
            // Stored before notifying, so a handler that reads Value during the callback already
            // sees the new amount.
            this.valueField = value;
            this.RaisePropertyChanged("Value");
        } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers get this instance as sender. With no subscribers, the call is skipped.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
