/*
 * Holds one date as the text of an XML element, with two optional string attributes, JHANull and
 * Rstr, and raises PropertyChanged from each setter so listeners see changes. Values arrive
 * through the setters, either from code or from the XML reader. Every assignment raises the event,
 * even when the new value equals the old one, and the event reaches only handlers added through
 * the PropertyChanged accessors.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentPaidToDt_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// A null value here means the JHANull attribute is omitted from the element when it is
        /// written.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private DateTime valueField;

        [XmlAttribute]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Written as an xsd:date, so only the date part survives a round trip, and a value with a
        /// time of day comes back at midnight. Because DateTime cannot be null, an unset Value is
        /// sent as the date of DateTime.MinValue.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value
        {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Backing delegate for the event. It stays null until the first handler is added, which is
        /// why the raise method checks it before calling.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.propertyChangedHandler -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means that a handler removed on another thread between
            // the check and the call cannot leave a null to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RentPaidToDt_Type()
        {
        }
    }
}
