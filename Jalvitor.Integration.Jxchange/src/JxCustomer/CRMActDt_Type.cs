/*
 * Holds a date written as XML element text, with two optional string attributes, and notifies
 * subscribers whenever one of its three properties is assigned. Each setter stores its backing
 * field and then calls RaisePropertyChanged with the property's name. RaisePropertyChanged invokes
 * the delegate in propertyChangedField, which the PropertyChanged add and remove accessors combine
 * into and remove from.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMActDt_Type
    : object, INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// DateTime is a value type, so Value is never null; an instance whose Value is never
        /// assigned still holds DateTime.MinValue and serializes that as its text.
        /// </summary>
        private System.DateTime valueField;
        private PropertyChangedEventHandler propertyChangedField;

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
                // Raised on every assignment, even one that stores the value already held.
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
        /// DataType "date" makes the serializer write only the date portion, so any time of day
        /// held in Value is lost on the way out.
        /// </summary>
        [XmlText(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChangedField += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChangedField -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot turn the invocation into a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMActDt_Type()
        {
        }
    }
}
