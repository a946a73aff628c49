/*
 * Groups four value wrappers, QtrBegDt_Type, QtrEndDt_Type, QtrAvgBalAmt_Type and QtrAdvaAmt_Type,
 * with a Ver_1_CType record and an XmlElement array into one XML-mapped record. Each property has
 * a getter that returns the stored reference and a setter that stores it and raises
 * PropertyChanged with the property's name. The XmlElement Order values 0 to 5 fix the sequence in
 * which XmlSerializer writes the child elements and expects them when reading.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCQtrAmtInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// All six fields start as null, and XmlSerializer omits the child element of a property
        /// that is null.
        /// </summary>
        private QtrBegDt_Type qtrBegDtField;

        private QtrEndDt_Type qtrEndDtField;

        private QtrAvgBalAmt_Type qtrAvgBalAmtField;

        private QtrAdvaAmt_Type qtrAdvaAmtField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once Order is used, XmlSerializer needs it on every element member, so a new property
        /// must get its own distinct Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public QtrBegDt_Type QtrBegDt
        {
            get
            {
                return this.qtrBegDtField;
            }
            set
            {
                this.qtrBegDtField = value;
                this.RaisePropertyChanged("QtrBegDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public QtrEndDt_Type QtrEndDt
        {
            get
            {
                return this.qtrEndDtField;
            }
            set
            {
                this.qtrEndDtField = value;
                this.RaisePropertyChanged("QtrEndDt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public QtrAvgBalAmt_Type QtrAvgBalAmt
        {
            get
            {
                return this.qtrAvgBalAmtField;
            }
            set
            {
                this.qtrAvgBalAmtField = value;
                this.RaisePropertyChanged("QtrAvgBalAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public QtrAdvaAmt_Type QtrAdvaAmt
        {
            get
            {
                return this.qtrAdvaAmtField;
            }
            set
            {
                this.qtrAdvaAmtField = value;
                this.RaisePropertyChanged("QtrAdvaAmt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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
        /// Elements in this namespace that match no named member are collected here when reading
        /// and written after Ver_1 when writing. A null array adds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the event to a local keeps the null check and the call on one delegate. The
            // event fires on every set, even when the reference is unchanged.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
