/*
 * Combines five of the single-value wrapper types, a Ver_1_CType child and an array of extra
 * elements into one XML record. XmlSerializer writes and expects the children in their Order
 * sequence. Every setter stores the reference and then raises PropertyChanged with the property
 * name. Only replacing a child raises this object's event. A change made inside a child raises
 * only that child's own event, because no handler is attached to the children here.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTChgInfoRec_CType : INotifyPropertyChanged
    {
        private EFTTrnActType_Type eFTTrnActTypeField;

        private EFTTrnType_Type eFTTrnTypeField;

        private EFTChgAmt_Type eFTChgAmtField;

        private EFTWavTolrCnt_Type eFTWavTolrCntField;

        private EFTChgPctRed_Type eFTChgPctRedField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        /// <summary>
        /// Once one member uses Order, every serialized member must use it, or XmlSerializer
        /// rejects the type. IsNullable is not set here, so a null reference omits the element
        /// entirely.
        /// </summary>
        [XmlElement(Order = 0)]
        public EFTTrnActType_Type EFTTrnActType
        {
            get
            {
                return this.eFTTrnActTypeField;
            }
            set
            {
                this.eFTTrnActTypeField = value;
                this.RaisePropertyChanged("EFTTrnActType");
            }
        }

        /// <summary>
        /// With IsNullable, a null reference is written as an empty element marked xsi:nil="true",
        /// and such an element reads back as null.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 1)]
        public EFTTrnType_Type EFTTrnType
        {
            get
            {
                return this.eFTTrnTypeField;
            }
            set
            {
                this.eFTTrnTypeField = value;
                this.RaisePropertyChanged("EFTTrnType");
            }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public EFTChgAmt_Type EFTChgAmt
        {
            get
            {
                return this.eFTChgAmtField;
            }
            set
            {
                this.eFTChgAmtField = value;
                this.RaisePropertyChanged("EFTChgAmt");
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public EFTWavTolrCnt_Type EFTWavTolrCnt
        {
            get
            {
                return this.eFTWavTolrCntField;
            }
            set
            {
                this.eFTWavTolrCntField = value;
                this.RaisePropertyChanged("EFTWavTolrCnt");
            }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public EFTChgPctRed_Type EFTChgPctRed
        {
            get
            {
                return this.eFTChgPctRedField;
            }
            set
            {
                this.eFTChgPctRedField = value;
                this.RaisePropertyChanged("EFTChgPctRed");
            }
        }

        /// <summary>
        /// As with the first member, this one is not nillable, so a null value drops the element
        /// from the output.
        /// </summary>
        [XmlElement(Order = 5)]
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
        /// On read, elements in this namespace that match no member above are gathered here. On
        /// write they come out last, after Ver_1, and a null array writes nothing.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public XmlElement[] Any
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local first means the null check and the invocation see the
            // same handler list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
