using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrtcpCode_Type : INotifyPropertyChanged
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
        /// A string text node, so XmlSerializer does no format checking. Any code value passes
        /// through as given.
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

        /// <summary>
        /// Handlers are kept in one multicast delegate. Adding the same handler twice makes it fire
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
            // The snapshot into a local avoids a race with a concurrent unsubscribe that could
            // null the field after the check.
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
