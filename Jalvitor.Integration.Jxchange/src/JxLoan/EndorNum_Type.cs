using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EndorNum_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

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
        /// Read as an int text node, so a value beyond the Int32 range causes XmlSerializer to fail
        /// the read.
        /// </summary>
        [XmlText()]
        public int Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Handlers are combined into one delegate. Removing one that was never added leaves the
        /// list as it was.
        /// </summary>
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
            // The local snapshot guards against the field becoming null between the check and the
            // call.
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
