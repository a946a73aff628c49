/*
 * Combines seven of the single-value wrapper types, a Ver_1_CType child and an array of extra
 * elements into one XML record. XmlSerializer writes them in Order sequence and expects that
 * sequence on read. Every setter replaces the stored reference and then raises PropertyChanged
 * with the property name. Changes made inside a child object raise only that child's event and do
 * not bubble up here, since nothing subscribes to the children.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RedSerChgMthdInfoRec_CType : INotifyPropertyChanged
    {
        private RedSerChgMthdType_Type redSerChgMthdTypeField;

        private RedSerChgAmt_Type redSerChgAmtField;

        private RedSerChgIdxNum_Type redSerChgIdxNumField;

        private RedSerChgCalcType_Type redSerChgCalcTypeField;

        private RedSerChgIncrAmt_Type redSerChgIncrAmtField;

        private RedSerChgMinBal_Type redSerChgMinBalField;

        private RedSerChgResrvPct_Type redSerChgResrvPctField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        /// <summary>
        /// Order numbers pin the child sequence, and XmlSerializer requires every serialized member
        /// to carry one once any member does. This member is not nillable, so a null value omits
        /// the element.
        /// </summary>
        [XmlElement(Order = 0)]
        public RedSerChgMthdType_Type RedSerChgMthdType
        {
            get
            {
                return this.redSerChgMthdTypeField;
            }
            set
            {
                this.redSerChgMthdTypeField = value;
                this.RaisePropertyChanged("RedSerChgMthdType");
            }
        }

        /// <summary>
        /// The members at Order 1 to 5 are nillable: a null reference is written as an empty
        /// element with xsi:nil="true", which reads back as null. A missing element also leaves the
        /// property null.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 1)]
        public RedSerChgAmt_Type RedSerChgAmt
        {
            get
            {
                return this.redSerChgAmtField;
            }
            set
            {
                this.redSerChgAmtField = value;
                this.RaisePropertyChanged("RedSerChgAmt");
            }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public RedSerChgIdxNum_Type RedSerChgIdxNum
        {
            get
            {
                return this.redSerChgIdxNumField;
            }
            set
            {
                this.redSerChgIdxNumField = value;
                this.RaisePropertyChanged("RedSerChgIdxNum");
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public RedSerChgCalcType_Type RedSerChgCalcType
        {
            get
            {
                return this.redSerChgCalcTypeField;
            }
            set
            {
                this.redSerChgCalcTypeField = value;
                this.RaisePropertyChanged("RedSerChgCalcType");
            }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public RedSerChgIncrAmt_Type RedSerChgIncrAmt
        {
            get
            {
                return this.redSerChgIncrAmtField;
            }
            set
            {
                this.redSerChgIncrAmtField = value;
                this.RaisePropertyChanged("RedSerChgIncrAmt");
            }
        }

        [XmlElement(IsNullable = true, Order = 5)]
        public RedSerChgMinBal_Type RedSerChgMinBal
        {
            get
            {
                return this.redSerChgMinBalField;
            }
            set
            {
                this.redSerChgMinBalField = value;
                this.RaisePropertyChanged("RedSerChgMinBal");
            }
        }

        /// <summary>
        /// Unlike its neighbours at Order 1 to 5, this member lacks IsNullable, so a null reference
        /// drops the element rather than writing xsi:nil.
        /// </summary>
        [XmlElement(Order = 6)]
        public RedSerChgResrvPct_Type RedSerChgResrvPct
        {
            get
            {
                return this.redSerChgResrvPctField;
            }
            set
            {
                this.redSerChgResrvPctField = value;
                this.RaisePropertyChanged("RedSerChgResrvPct");
            }
        }

        /// <summary>
        /// Also not nillable, so a null value writes no Ver_1 element.
        /// </summary>
        [XmlElement(Order = 7)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// On read, elements in this namespace that match none of the named members are collected
        /// here. On write they are emitted after Ver_1, and a null array writes nothing.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                // Raised only when the array reference is replaced; changing an element inside the
                // existing array raises nothing.
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The snapshot makes the null test and the invocation use one handler list, even if
            // another thread unsubscribes in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
