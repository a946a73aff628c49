/*
 * Defines an XML element carrying an integer as text along with JHANull and Rstr string
 * attributes, for serialization with XmlSerializer and property change notification.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{

    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntDayMonth_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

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

        [XmlText()]
        public int Value
        {
            set
            {
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the given property name. Nothing happens when no handler is
        /// subscribed, and the local copy keeps the check and the call on the same delegate.
        /// </summary>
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
