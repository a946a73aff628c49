using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Wire type for an effective date held as element text, with JHANull and Rstr as attributes.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EffDt_Type : System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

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
        /// DataType date writes only the calendar part, for example a DateTime on 5 March 2021 at
        /// 14:30 is written as 2021-03-05, and the time is dropped.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // Snapshotting the handler keeps the check and the call on the same delegate.
            var changed = this.PropertyChanged;
            if ((changed != null))
            {
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
