using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Holds the day of month. JHANull and Rstr are written as attributes, and the number is the
    /// element text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferDayOfMonth_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private int valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => this.jHANullField;
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => this.rstrField;
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

    /// <summary>
    /// The setter accepts any int without a range check, so 0, 31 or a negative number is
    /// written exactly as given. Never assigning it still sends "0".
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get => this.valueField;
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
