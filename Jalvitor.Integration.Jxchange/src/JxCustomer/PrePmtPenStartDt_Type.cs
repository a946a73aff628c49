/*
 * Wraps a DateTime written by XmlSerializer as xsd:date element text, with JHANull and Rstr as
 * string attributes on the element. Each setter assigns its field and then raises PropertyChanged
 * with the property's name, even when the value is unchanged.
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
    public sealed class PrePmtPenStartDt_Type : INotifyPropertyChanged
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
        /// DataType "date" drops the time of day: a value holding an afternoon time is written with
        /// only its date and reads back at midnight. An unassigned Value writes DateTime.MinValue's
        /// date.
        /// </summary>
        [XmlText(DataType = "date")]
        public System.DateTime Value
        {
            get {
                return this.valueField;
            }
            // The "Value" literal is the PropertyName handlers receive, so it must stay equal to
            // the property name.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Nothing happens when no handler is attached, because the null-conditional skips the
            // invoke.
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
