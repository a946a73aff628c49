/*
 * Represents one XML element whose only content is a decimal as text, with no attributes, for
 * XmlSerializer mapping.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StateWithCycleAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal valueField;


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A decimal cannot be null, so serialization always writes a number, 0 when the value was
        /// never assigned.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }

        /// <summary>
        /// Notifies only if a handler is attached.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
