/*
 * Describes a complex XML element whose children come in a fixed sequence: a DepdentAge_Type
 * value, then a Ver_1_CType element, then any further elements from the same namespace.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepdentInfoRec_CType : INotifyPropertyChanged
    {
        private DepdentAge_Type depdentAgeField;
        private Ver_1_CType ver_1Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Order values 0 to 2 fix the child sequence; once any member sets Order, XmlSerializer
        /// requires every serialized member to set one as well.
        /// </summary>
        [XmlElement(Order=0)]
        public DepdentAge_Type DepdentAge
        {
            set { }
        }
        [XmlElement(Order=1)]
        public Ver_1_CType Ver_1
        {
            set { }
        }
        /// <summary>
        /// XmlAnyElement gathers elements from this namespace that match no named member, and they
        /// come after the named children.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any
        {
            set { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
