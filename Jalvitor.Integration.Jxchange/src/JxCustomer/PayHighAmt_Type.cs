/*
 * Maps one TPG/2008 element to this object for XmlSerializer, with an optional JHANull attribute
 * and text content read and written as an XML decimal, so text 1500.25 becomes 1500.25m and an
 * unset Value is written as 0.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <remarks />
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute ( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class PayHighAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute ()]
        public string JHANull { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged ( string propertyName )
        {
            // Copying the handler list first keeps the null test and the invocation on one
            // delegate, so a concurrent unsubscribe cannot produce a null call.
            var propertyChanged = PropertyChanged;
            if ( propertyChanged != null )
            {
                propertyChanged ( this, new PropertyChangedEventArgs ( propertyName ) );
            }
        }
    }
}
