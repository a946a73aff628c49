/*
 * Wraps one decimal amount with two optional string attributes for XML exchange and reports each
 * change. Every setter stores its field first, then raises PropertyChanged under its own name, so
 * a handler reading the property sees the new value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Serialized into the namespace below, where changing it renames the type on the wire; JHANull
    /// and Rstr become attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCDDAProtAmt_Type : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until set; XmlSerializer leaves a null attribute out of the output.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                // Raised on every assignment, even when the value is unchanged.
                this.RaisePropertyChanged("JHANull");
            }
        }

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
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// Element text; a decimal defaults to 0 and can't be null, so zero alone doesn't show
        /// absence.
        /// </summary>
        [XmlText]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Written as invariant-culture text, so 12.50m becomes 12.50; text that doesn't
                // parse as a decimal makes deserialization fail.
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy stops a handler removed on another thread between the check and the
            // call from causing a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LOCDDAProtAmt_Type()
        {
        }
    }
}
