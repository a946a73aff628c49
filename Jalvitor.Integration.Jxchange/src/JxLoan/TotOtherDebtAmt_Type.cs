using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TotOtherDebtAmt_Type : INotifyPropertyChanged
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
        /// A decimal text node, so text that is not a number fails deserialization instead of
        /// defaulting to zero.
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
        /// Explicit add and remove over one delegate field. When the last handler is removed, the
        /// field becomes null again.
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
            // Copied to a local so that a concurrent unsubscribe between the check and the invoke
            // cannot throw.
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
