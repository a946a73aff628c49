/*
 * Holds one decimal as the text of an XML element, with two optional string attributes, JHANull
 * and Rstr, and raises PropertyChanged from each setter. Values come in through the setters,
 * either from code or from the XML reader. Every assignment raises the event, even when the value
 * does not change, and only handlers added through the PropertyChanged accessors receive it.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxRate_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Left null, the JHANull attribute is not written at all.
        /// </summary>
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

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
        /// The serializer converts the value with invariant culture, so 0.0825 is written as 0.0825
        /// in any locale. Because decimal cannot be null, an unset rate is sent as 0 and cannot be
        /// told apart from a real zero.
        /// </summary>
        [XmlText]
        public decimal Value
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
        /// Stays null until the first handler is added, so raising the event must check it first.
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
            // The local copy keeps the null check and the call working on the same delegate, even
            // if another thread removes the last handler in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SalesTaxRate_Type()
        {
        }
    }
}
