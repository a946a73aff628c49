/*
 * Lets XmlSerializer map an element's text to Value and its JHANull and Rstr attributes to string
 * properties. Each setter writes its backing field and then calls RaisePropertyChanged, which
 * forwards the property name to any PropertyChanged handlers.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// The class has only the implicit parameterless constructor, which XmlSerializer needs in
    /// order to create instances while reading.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ISODestCurr_Type : INotifyPropertyChanged
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                // No equality test precedes the event, so assigning the current value still sends
                // a notification.
                this.RaisePropertyChanged("JHANull");
            }
        }
        
        [XmlAttribute()]
        public string Rstr
        {
            get
            {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        [XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // A local copy of the delegate keeps a concurrent unsubscribe from nulling it between
            // the test and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
