/*
 * Maps one record for XmlSerializer with six members written in ascending Order, from
 * IntnetCashMgmtInfoRec first to the Any catch-all last. Each setter stores the value in its
 * backing field and then raises PropertyChanged with the property's name, so a listener that reads
 * the property in its handler already sees the new value. The setters do no checks, so null is
 * accepted for every member. XmlSerializer leaves a null element member out of the output rather
 * than writing an empty element.
 */
using System;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Order runs from 0 to 5. Ver_1 comes before CashMgmtUsrInfoArray and Ver_2 after it, so new
    /// members must keep this slot sequence.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class x_IntnetCashMgmtInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        private IntnetCashMgmtInfoRec_CType intnetCashMgmtInfoRecField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private CashMgmtUsrInfo_CType[] cashMgmtUsrInfoArrayField;
        private Ver_2_CType ver_2Field;
        private System.Xml.XmlElement[] anyField;
        /// <summary>
        /// Order 0 makes this the first child element, and with no name given the element is named
        /// after the property.
        /// </summary>
        [XmlElement(Order = 0)]
        public IntnetCashMgmtInfoRec_CType IntnetCashMgmtInfoRec
        {
            get
            {
                return this.intnetCashMgmtInfoRecField;
            }
            set
            {
                this.intnetCashMgmtInfoRecField = value;
                // The literal must match the property name exactly, since listeners tell
                // properties apart by this string; a rename needs both changed together.
                this.RaisePropertyChanged("IntnetCashMgmtInfoRec");
            }
        }
        [XmlElement(Order = 1)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
                this.RaisePropertyChanged("Custom");
            }
        }
        [XmlElement(Order = 2)]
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
        /// Entries are written as CashMgmtUsrInfo children inside one wrapper element. A null array
        /// writes no wrapper at all.
        /// </summary>
        [XmlArray(Order = 3)]
        [XmlArrayItem("CashMgmtUsrInfo")]
        public CashMgmtUsrInfo_CType[] CashMgmtUsrInfoArray
        {
            get
            {
                return this.cashMgmtUsrInfoArrayField;
            }
            set
            {
                this.cashMgmtUsrInfoArrayField = value;
                // Only assigning a new array raises the event; replacing an item inside the stored
                // array changes what gets serialized but notifies no one.
                this.RaisePropertyChanged("CashMgmtUsrInfoArray");
            }
        }
        [XmlElement(Order = 4)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
                this.RaisePropertyChanged("Ver_2");
            }
        }
        /// <summary>
        /// Any must stay last so it only receives namespace elements left unmatched after Ver_2.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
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
        /// <summary>
        /// Every setter in this class calls this after its field is written, so the event fires
        /// once per assignment, including repeats of the same value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
