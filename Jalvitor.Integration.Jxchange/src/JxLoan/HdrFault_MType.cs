/*
 * Holds a fault header, a list of fault message records, a Ver_1 member and trailing extension
 * elements as one XML-serializable type, and exposes a property-change event. Members are written
 * in Order 0 to 3, and each property has only a setter.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed  class HdrFault_MType : INotifyPropertyChanged
    {
        private  FaultHdr_CType faultHdrField;

        private  FaultMsgRec_CType[] faultRecInfoArrayField;

        private  FaultVer_1_CType ver_1Field;

        private  XmlElement[] anyField;

        [XmlElement(IsNullable = true, Order = 0)]
        public  FaultHdr_CType FaultHdr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.faultHdrField = value; }
        }

        /// <summary>
        /// A null array is written as a nil FaultRecInfoArray wrapper. Each entry becomes a
        /// FaultMsgRec element, and null entries are skipped.
        /// </summary>
        [XmlArray(IsNullable = true, Order = 1)]
        [XmlArrayItem("FaultMsgRec", IsNullable = false)]
        public  FaultMsgRec_CType[] FaultRecInfoArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.faultRecInfoArrayField = value; }
        }

        [XmlElement(Order = 2)]
        public  FaultVer_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ver_1Field = value; }
        }

        /// <summary>
        /// Order 3 places the catch-all last, where it collects extra elements from the shared
        /// namespace.
        /// </summary>
        [XmlAnyElement(Order = 3,Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public  XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.anyField = value; }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
