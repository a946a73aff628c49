/*
 * Groups one tier-rate record as an ordered XML sequence: text, index number, rate, balance and
 * accrual-method elements, then a Ver_1 element, then any further elements. Each leaf uses its own
 * small text-plus-attributes type. XmlSerializer reads and writes the members in their Order
 * numbers, and the trailing Any array collects extra elements in the same namespace, so newer
 * content can pass through without breaking deserialization.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;

    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnTierRateInfoRec_CType : object, INotifyPropertyChanged
    {

        private LnTierRateText_Type lnTierRateTextField;

        private LnTierRateIdxNum_Type lnTierRateIdxNumField;

        private LnTierRate_Type lnTierRateField;

        private LnTierRateBal_Type lnTierRateBalField;

        private AccrMeth_Type accrMethField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds raw XmlElement nodes for elements in the namespace that no named member matches.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable=true means a null member is written as an empty element with xsi:nil="true"
        /// instead of being left out; Order fixes the sequence, and once one member sets Order,
        /// XmlSerializer requires every element member to set it.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public LnTierRateText_Type LnTierRateText
        {
            set
            {
            }
        }

        [XmlElement(IsNullable=true, Order=1)]
        public LnTierRateIdxNum_Type LnTierRateIdxNum
        {
            set
            {
            }
        }

        [XmlElement(IsNullable=true, Order=2)]
        public LnTierRate_Type LnTierRate
        {
            set
            {
            }
        }

        [XmlElement(IsNullable=true, Order=3)]
        public LnTierRateBal_Type LnTierRateBal
        {
            set
            {
            }
        }

        [XmlElement(IsNullable=true, Order=4)]
        public AccrMeth_Type AccrMeth
        {
            set
            {
            }
        }

        /// <summary>
        /// Without IsNullable, a null Ver_1 is omitted from the output rather than written as a nil
        /// element.
        /// </summary>
        [XmlElement(Order=5)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// XmlAnyElement, restricted to the type's namespace and placed last at Order 6, takes the
        /// elements after Ver_1 that match no named member.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
