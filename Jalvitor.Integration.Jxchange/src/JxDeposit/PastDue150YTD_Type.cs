/*
 * Holds a year-to-date 150-day past-due count, declared as int element text with JHANull and Rstr
 * string attributes in the type's namespace. Each of the three setters stores into its own field
 * and touches nothing else. RaisePropertyChanged builds the event arguments and passes them to any
 * subscribers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Year-to-date 150-day past-due count, same shape.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PastDue150YTD_Type : INotifyPropertyChanged
    {
        string jHANullField;

        string rstrField;

        /// <summary>
        /// Defaults to 0, the same number a genuine zero count would hold.
        /// </summary>
        int valueField;

        [XmlAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }
        
        [XmlText()]
        public int Value
        {
            set
            {
                this.valueField = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var eventArgs = new PropertyChangedEventArgs(propertyName);
            var handler = PropertyChanged;
            if (null != handler) handler(this, eventArgs);
        }
    }
}
