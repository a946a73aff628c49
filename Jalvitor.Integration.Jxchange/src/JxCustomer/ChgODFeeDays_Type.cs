/*
 * Maps one XML element whose inner text is an int, with two string attributes, JHANull and Rstr,
 * for XmlSerializer under the type's fixed namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System;

    using JxDateTime = System.DateTime;


    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgODFeeDays_Type : System.Object, System.ComponentModel.INotifyPropertyChanged
    {

        string jHANullField;

        string rstrField;

        int valueField;

        [System. Xml.Serialization.XmlAttribute()]
        public string JHANull { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Rstr { get; set; }

        /// <summary>
        /// Written and read as the element's integer text. An unset value writes 0, and text that
        /// is non-numeric or outside the int range fails deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public int Value { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes a local copy of the handler so the null check and the invocation use the same
        /// delegate. Nothing happens when no one has subscribed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
