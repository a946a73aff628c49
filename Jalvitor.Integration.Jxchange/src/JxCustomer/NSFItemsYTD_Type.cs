/*
 * Maps one XML element whose inner text is a decimal, plus two string attributes, JHANull and
 * Rstr, for XmlSerializer under the type's fixed namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NSFItemsYTD_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Written and read as element text in invariant XML decimal format. A fresh instance
        /// writes 0, and text that is not numeric makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The local copy of the handler keeps the null test and the invocation on the same
        /// delegate. It is a no-op with no subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
