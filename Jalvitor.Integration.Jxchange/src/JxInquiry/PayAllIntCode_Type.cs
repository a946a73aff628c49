namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Wire type for a code string held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PayAllIntCode_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        public string Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the handler avoids a race with concurrent unsubscription between the
            // null check and the call.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
