/*
 * Carries a string as the text content of one XML element, with JHANull and Rstr serialized as
 * attributes on that element. Storing any of the three properties raises PropertyChanged, named
 * after the property, once the field holds the new value.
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
    public sealed class FirstStmtFeeCode_Type : INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;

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
        /// Because Value is a string, element text is taken over without parsing, so any content is
        /// accepted on read. A null Value writes no text inside the element.
        /// </summary>
        [XmlText()]
        public string Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Handlers accumulate through Delegate.Combine; one added twice fires twice for each
            // assignment until it is removed twice.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(this.propertyChanged, value); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(this.propertyChanged, value); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the field once into a local keeps the null test and the invocation on the
            // same delegate instance.
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
