/*
 * Declares the XML-serializable container for one loan fee record: thirty optional child elements
 * of the small element types in this namespace, followed by a catch-all array for other elements
 * in the same namespace. Each member carries an explicit Order from 0 to 30, which fixes the
 * sequence in which children are written and expected when read. Dates, amounts, rates, codes and
 * terms each live in their own element type, so each child brings its own JHANull and Rstr
 * attributes along with its value. The type also exposes the INotifyPropertyChanged event like its
 * child types.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// XmlType puts this container in the same XML namespace as its child element types.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnFeeInfo_CType: INotifyPropertyChanged
    {
        /// <summary>
        /// There is one private field per serialized member, thirty-one in all, declared in the
        /// same order as the properties and their Order values.
        /// </summary>
        private LnFeeAssmntDt_Type lnFeeAssmntDtField;

        private NxtPayDt_Type lnFeeNxtPayDtField;

        private LastPmtDt_Type lnFeeLastPmtDtField;

        private LnFeeRemAmt_Type lnFeeRemAmtField;

        private LnFeeCaplze_Type lnFeeCaplzeField;

        private LnFeeAmt_Type lnFeeAmtField;

        private LnFeeWavDt_Type lnFeeWavDtField;

        private LnFeeRate_Type lnFeeRateField;

        private LnFeeRateIdx_Type lnFeeRateIdxField;

        private LnFeeFreq_Type lnFeeFreqField;

        private LnFeeFreqUnits_Type lnFeeFreqUnitsField;

        private LnFeeIntBase_Type lnFeeIntBaseField;

        private LnFeeAccr_Type lnFeeAccrField;

        private ExpDt_Type lnFeeExpDtField;

        private LnFeeExpTerm_Type lnFeeExpTermField;

        private LnFeeExpTermUnits_Type lnFeeExpTermUnitsField;

        private LnFeeStat_Type lnFeeStatField;

        private FirstPmtDt_Type lnFeeFirstPmtDtField;

        private OffCode_Type lnFeeOffCodeField;

        private LnFeeEscrwType_Type lnFeeEscrwTypeField;

        private LnFeeAPRType_Type lnFeeAPRTypeField;

        private LnFeePmtType_Type lnFeePmtTypeField;

        private LnFeePayoffType_Type lnFeePayoffTypeField;

        private LnFeeClsType_Type lnFeeClsTypeField;

        private LnFeeBaseAmt_Type lnFeeBaseAmtField;

        private LnFeeColAmt_Type lnFeeColAmtField;

        private LnFeePaidAmt_Type lnFeePaidAmtField;

        private LnFeeStatChgDt_Type lnFeeStatChgDtField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member has an Order, XmlSerializer requires every element member of the class
        /// to have one, or it throws when building the serializer; a new child must get a number
        /// and keep Any last.
        /// </summary>
        [XmlElement(Order=0)]
        public LnFeeAssmntDt_Type LnFeeAssmntDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// The XML element name comes from the property, not the type, so this child is written as
        /// LnFeeNxtPayDt even though its type is NxtPayDt_Type.
        /// </summary>
        [XmlElement(Order=1)]
        public NxtPayDt_Type LnFeeNxtPayDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=2)]
        public LastPmtDt_Type LnFeeLastPmtDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=3)]
        public LnFeeRemAmt_Type LnFeeRemAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=4)]
        public LnFeeCaplze_Type LnFeeCaplze
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=5)]
        public LnFeeAmt_Type LnFeeAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=6)]
        public LnFeeWavDt_Type LnFeeWavDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=7)]
        public LnFeeRate_Type LnFeeRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=8)]
        public LnFeeRateIdx_Type LnFeeRateIdx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=9)]
        public LnFeeFreq_Type LnFeeFreq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=10)]
        public LnFeeFreqUnits_Type LnFeeFreqUnits
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=11)]
        public LnFeeIntBase_Type LnFeeIntBase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=12)]
        public LnFeeAccr_Type LnFeeAccr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// ExpDt_Type is reused here under the element name LnFeeExpDt at position 13; its text is
        /// an xs:date, so only the date part is carried.
        /// </summary>
        [XmlElement(Order=13)]
        public ExpDt_Type LnFeeExpDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// LnFeeExpTerm holds an Int32 count and LnFeeExpTermUnits, the next element, holds
        /// free-form string text for its unit.
        /// </summary>
        [XmlElement(Order=14)]
        public LnFeeExpTerm_Type LnFeeExpTerm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=15)]
        public LnFeeExpTermUnits_Type LnFeeExpTermUnits
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=16)]
        public LnFeeStat_Type LnFeeStat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Like LnFeeNxtPayDt, LnFeeFirstPmtDt and LnFeeOffCode use types without the LnFee prefix
        /// but are written under these property names.
        /// </summary>
        [XmlElement(Order=17)]
        public FirstPmtDt_Type LnFeeFirstPmtDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=18)]
        public OffCode_Type LnFeeOffCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=19)]
        public LnFeeEscrwType_Type LnFeeEscrwType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=20)]
        public LnFeeAPRType_Type LnFeeAPRType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=21)]
        public LnFeePmtType_Type LnFeePmtType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=22)]
        public LnFeePayoffType_Type LnFeePayoffType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=23)]
        public LnFeeClsType_Type LnFeeClsType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=24)]
        public LnFeeBaseAmt_Type LnFeeBaseAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=25)]
        public LnFeeColAmt_Type LnFeeColAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=26)]
        public LnFeePaidAmt_Type LnFeePaidAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [XmlElement(Order=27)]
        public LnFeeStatChgDt_Type LnFeeStatChgDt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Custom is the element at position 28, after all the fee fields and before Ver_1.
        /// </summary>
        [XmlElement(Order=28)]
        public Custom_CType Custom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 is at position 29, so it is the last named element, and only Any may follow it.
        /// </summary>
        [XmlElement(Order=29)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlAnyElement collects, while reading, child elements in the given namespace that match
        /// no named member and writes them back after the named children; Order 30 keeps them at
        /// the end.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=30)]
        public System.Xml.XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged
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

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances during
        /// deserialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnFeeInfo_CType()
        {
        }
    }
}
