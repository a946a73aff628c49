namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Protected-account record. Its children serialize in the sequence given by their Order
    /// values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProtAcctRec_CType : object, System.ComponentModel.INotifyPropertyChanged {
        private ProtAcctId_Type protAcctIdField;
        
        private ProtAcctType_Type protAcctTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Once one element member has an Order, XmlSerializer requires every element member of the
        /// type to have one. Keep the values distinct and in the schema's sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProtAcctId_Type ProtAcctId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ProtAcctType_Type ProtAcctType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Takes any other elements in the type's namespace. Order 3 keeps such extension elements
        /// after the known children.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
