/*
 * Maps one XML element to a string inner text plus two string attributes, JHANull and Rstr, for
 * XmlSerializer under the type's fixed namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;
    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgODCode_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        string valueField;

        [System. Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// XmlText makes this string the element's own inner text rather than a child element or an
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the event into a local before the null test, so a concurrent unsubscribe cannot
        /// null it between the check and the call. Does nothing when there are no subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
