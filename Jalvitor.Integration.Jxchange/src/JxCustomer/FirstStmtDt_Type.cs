/*
 * Wraps a DateTime that XmlSerializer writes as the element text in xsd:date form, alongside the
 * string attributes JHANull and Rstr. The setters assign the backing field before raising
 * PropertyChanged, so a listener reading the property inside its handler gets the updated value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FirstStmtDt_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.jHANullField = value; this.RaisePropertyChanged("JHANull"); }
        }

        [XmlAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.rstrField = value; this.RaisePropertyChanged("Rstr"); }
        }

        /// <summary>
        /// With DataType "date", only year, month and day are written. Any time of day is lost on
        /// output and comes back as midnight when the element is read. An unassigned Value is
        /// DateTime.MinValue.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value
        {
            get {
                return this.valueField;
            }
            // The string passed to RaisePropertyChanged must match the property name exactly, so
            // renaming Value also means changing this literal.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(this.propertyChanged, value); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(this.propertyChanged, value); }
        }

        /// <summary>
        /// Raises the event only when at least one handler is subscribed; otherwise the call does
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
