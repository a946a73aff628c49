/*
 * Holds one string leaf element for XmlSerializer. The element's text maps to Value, and two
 * optional attributes map to JHANull and Rstr. Each setter stores the new value and then calls
 * RaisePropertyChanged with the property's name, which invokes whatever handlers the
 * PropertyChanged accessors have stored. No setter compares the old and new values, so assigning
 * the same value again still raises the event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// String-valued leaf: the element text goes to Value, with the same two optional attributes as
    /// the date leaf.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CRMActRecv_Type
    : object, INotifyPropertyChanged
    {
        private string jHANullField;
        private string rstrField;
        /// <summary>
        /// Null until set; a null Value writes no text, so the element appears empty on the wire.
        /// </summary>
        private string valueField;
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
                // The string must match the property name exactly, since listeners use
                // PropertyChangedEventArgs.PropertyName to tell which member changed; renaming the
                // property means changing this literal too.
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
        /// XmlText maps the element's inner text, not a child element, so Value must stay the only
        /// text-mapped member.
        /// </summary>
        [XmlText]
        public string Value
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
                // Each += stores a new combined delegate in the field; a -= for a handler that was
                // never added leaves the list as it was.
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
            // The handler list goes into a local before the check, so a handler removed between
            // the null test and the call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            // With no subscribers the field is null, and the method returns without allocating
            // event args.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CRMActRecv_Type()
        {
        }
    }
}
