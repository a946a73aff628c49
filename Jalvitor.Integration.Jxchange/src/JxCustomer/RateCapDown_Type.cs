/*
 * Carries one decimal cap value as the element's text, with two optional string attributes written
 * beside it, for XmlSerializer under the TPG namespace. Every setter assigns its backing field
 * before calling RaisePropertyChanged, and the name it passes matches the property. A change is
 * reported on each assignment, with no comparison against the previous value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Holds the downward rate cap, mirroring the upward cap with the same attribute layout and
    /// namespace.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [Serializable]
    public sealed class RateCapDown_Type : INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// The default of 0 is still serialized, so an object that never had Value set sends a cap
        /// of 0.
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
        /// Decimal keeps cap values such as 0.25 exact, without binary rounding.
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
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the field is null, and a set only stores the value.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
