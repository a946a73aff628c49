/*
 * Maps one XML element whose text content is a decimal amount and which carries two optional
 * string attributes, JHANull and Rstr, for use with XmlSerializer. Its instances appear as the
 * AccrInt child of MultiDepRateRec_CType.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{

    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AccrInt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [XmlAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlText places the value as the element's text rather than as a child element. A decimal
        /// type means the text is read in XML Schema decimal form, for example 12.50.
        /// </summary>
        [XmlText()]
        public decimal Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
