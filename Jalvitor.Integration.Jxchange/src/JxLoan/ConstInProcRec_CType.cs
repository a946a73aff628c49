/*
 * Groups ten value wrappers, from BdgCode_Type through BdgRtnPct_Type, together with a Ver_1_CType
 * record and an XmlElement array into one XML-mapped record that raises PropertyChanged on each
 * assignment. The XmlElement Order on each property fixes the position of its element, from
 * BdgCode at 0 through Any at 11. Each setter replaces the held reference, which may be null, and
 * then calls RaisePropertyChanged with the property's own name.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ConstInProcRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Each wrapper field starts out null. Setting a property stores the reference it is given,
        /// so the caller and this record hold the same wrapper instance.
        /// </summary>
        private BdgCode_Type bdgCodeField;

        private BdgDesc_Type bdgDescField;

        private OrigBdgAmt_Type origBdgAmtField;

        private CurBdgAmt_Type curBdgAmtField;

        private BdgDisbAmt_Type bdgDisbAmtField;

        private InspLastDt_Type inspLastDtField;

        private DisbDftBdgAmt_Type disbDftBdgAmtField;

        private DisbCmpltPct_Type disbCmpltPctField;

        private BdgRtnAmt_Type bdgRtnAmtField;

        private BdgRtnPct_Type bdgRtnPctField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member uses Order, XmlSerializer requires Order on every element member. A new
        /// property therefore needs its own Order value, and renumbering changes where elements
        /// appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public BdgCode_Type BdgCode
        {
            set
            {
                this.bdgCodeField = value;
                this.RaisePropertyChanged("BdgCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public BdgDesc_Type BdgDesc
        {
            set
            {
                this.bdgDescField = value;
                this.RaisePropertyChanged("BdgDesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public OrigBdgAmt_Type OrigBdgAmt
        {
            set
            {
                this.origBdgAmtField = value;
                this.RaisePropertyChanged("OrigBdgAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public CurBdgAmt_Type CurBdgAmt
        {
            set
            {
                this.curBdgAmtField = value;
                this.RaisePropertyChanged("CurBdgAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public BdgDisbAmt_Type BdgDisbAmt
        {
            set
            {
                this.bdgDisbAmtField = value;
                this.RaisePropertyChanged("BdgDisbAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public InspLastDt_Type InspLastDt
        {
            set
            {
                this.inspLastDtField = value;
                this.RaisePropertyChanged("InspLastDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public DisbDftBdgAmt_Type DisbDftBdgAmt
        {
            set
            {
                this.disbDftBdgAmtField = value;
                this.RaisePropertyChanged("DisbDftBdgAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public DisbCmpltPct_Type DisbCmpltPct
        {
            set
            {
                this.disbCmpltPctField = value;
                this.RaisePropertyChanged("DisbCmpltPct");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public BdgRtnAmt_Type BdgRtnAmt
        {
            set
            {
                this.bdgRtnAmtField = value;
                this.RaisePropertyChanged("BdgRtnAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public BdgRtnPct_Type BdgRtnPct
        {
            set
            {
                this.bdgRtnPctField = value;
                this.RaisePropertyChanged("BdgRtnPct");
            }
        }

        /// <summary>
        /// Ver_1 sits at Order 10, after the ten value wrappers and before the Any array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public Ver_1_CType Ver_1
        {
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// XmlAnyElement restricted to this namespace targets elements from that namespace that
        /// match none of the named members above. It is placed last, at Order 11.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying PropertyChanged to a local lets the null check and the call use one
            // delegate, even if a handler detaches in between. No comparison is made, so assigning
            // the same reference again still raises the event.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
