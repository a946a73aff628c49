/*
 * Models a record element that groups the OffCodeText, OffCode and OffDesc child elements with a
 * Ver_1 element and any extra elements, in a sequence fixed by each member's Order value, and
 * implements INotifyPropertyChanged.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OffInfoRec_CType : INotifyPropertyChanged
    {
        private XmlElement[] anyField;
        private OffCode_Type offCodeField;
        private OffCodeText_Type offCodeTextField;
        private OffDesc_Type offDescField;
        private PropertyChangedEventHandler propertyChanged;
        private Ver_1_CType ver_1Field;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// XmlAnyElement with Order 4 collects unmatched child elements from the schema namespace,
        /// placed after every named child.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public XmlElement[] Any
        {
            set
            {
            }
        }

        [XmlElement(IsNullable=true, Order=1)]
        public OffCode_Type OffCode
        {
            set
            {
            }
        }

        /// <summary>
        /// Order 0 puts OffCodeText first in the sequence even though it is declared after OffCode,
        /// because output order follows Order rather than declaration order.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public OffCodeText_Type OffCodeText
        {
            set
            {
            }
        }

        [XmlElement(IsNullable=true, Order=2)]
        public OffDesc_Type OffDesc
        {
            set
            {
            }
        }

        /// <summary>
        /// Unlike the three nullable elements before it, Ver_1 lacks IsNullable, so a null value is
        /// omitted instead of being written with xsi:nil.
        /// </summary>
        [XmlElement(Order=3)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
