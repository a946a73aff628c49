/*
 * Wraps a prospect identifier as an XML leaf. XmlSerializer writes Value as the element's text and
 * Rstr as an optional attribute, and both setters report each assignment through
 * RaisePropertyChanged. Unlike the two other leaves it has no JHANull member, so an incoming
 * JHANull attribute is bound to nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Prospect identifier: element text in Value with an optional Rstr attribute.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMProspId_Type
    : object, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null unless set or read from an Rstr attribute; while null, no attribute is
        /// written.
        /// </summary>
        private string rstrField;
        private string valueField;
        private PropertyChangedEventHandler propertyChangedField;

        [XmlAttribute]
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
                // The event is raised after the field is stored, so a handler that reads Rstr sees
                // the new value.
                this.RaisePropertyChanged("Rstr");
            }
        }
        
        /// <summary>
        /// Maps to the element's text content, so the identifier appears as plain text inside the
        /// element.
        /// </summary>
        [XmlText]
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

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedField += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedField -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the handlers into a local keeps the null check and the call working on the
            // same list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Leaves both strings null; XmlSerializer needs this public parameterless constructor to
        /// create instances while reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMProspId_Type()
        {
        }
    }
}
