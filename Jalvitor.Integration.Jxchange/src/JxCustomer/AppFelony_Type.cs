/*
 * Lets XmlSerializer read and write one TPG/2008 element as this object, keeping its text content
 * in Value and an optional JHANull attribute alongside; a null attribute is not emitted.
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
    public sealed class AppFelony_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute ()]
        public string JHANull { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged ( string propertyName )
        {
            var propertyChanged = PropertyChanged;
            // No handler attached means a null event field, so raising is skipped rather than
            // throwing a NullReferenceException.
            if ( propertyChanged != null )
            {
                propertyChanged ( this, new PropertyChangedEventArgs ( propertyName ) );
            }
        }
    }
}
