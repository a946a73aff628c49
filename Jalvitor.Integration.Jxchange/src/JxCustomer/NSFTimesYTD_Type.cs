/*
 * Maps one XML element carrying a decimal as its inner text, with string attributes JHANull and
 * Rstr, for XmlSerializer under the type's fixed namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFTimesYTD_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Serialized as the element's text in invariant XML decimal format. It is 0 unless
        /// assigned, and non-numeric text makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the handler first means that listeners removed on another thread cannot make it
        /// null between the check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
