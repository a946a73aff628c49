/*
 * Maps one XML element with a decimal as its inner text and two string attributes, JHANull and
 * Rstr, for XmlSerializer under the type's fixed namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;

    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlyUCFMaxChg_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        decimal valueField;

        [System.Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Becomes the element's text in invariant XML decimal format. An unassigned value writes
        /// 0, and text that fails to parse as a decimal aborts deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public decimal Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes the handler into a local so the null check and the call act on one delegate.
        /// Nothing is raised without subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
