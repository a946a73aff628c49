using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TotDebtPct_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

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
        /// The decimal is written as element text in invariant format, so a period is always the
        /// separator regardless of culture.
        /// </summary>
        [XmlText()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.valueField = value; this.RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Subscribers live in one multicast delegate. Adding the same handler twice means it runs
        /// twice per change.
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
            // The snapshot keeps the null check and the call consistent if another thread
            // unsubscribes.
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
