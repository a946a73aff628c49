/*
 * Holds unrestricted string text as the element content, plus two string attributes, for
 * XmlSerializer. Each setter raises PropertyChanged after storing its value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedSerChgCalcType_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Null by default; a null attribute is left out when the object is written.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private string valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// This class does not restrict the text, so any string, including an empty one, is kept
        /// exactly as assigned.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Does nothing when nobody is subscribed. Otherwise it calls every handler in
            // subscription order on the caller's thread.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
