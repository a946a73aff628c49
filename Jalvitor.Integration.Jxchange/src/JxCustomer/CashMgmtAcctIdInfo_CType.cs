/*
 * Maps an account identity record for XmlSerializer: account id, customer id, access allowance and
 * version elements are written in that Order, then any leftover elements from the same namespace
 * in Any. PropertyChanged is exposed with a protected raising helper.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CashMgmtAcctIdInfo_CType : object, INotifyPropertyChanged
    {

        private AccountId_CType accountIdField;

        private CustId_Type custIdField;

        private AccessAlw_Type accessAlwField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Every serialized element here carries Order, which XmlSerializer demands once one does;
        /// a new member must get a value that fits the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AccountId_CType AccountId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CustId_Type CustId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AccessAlw_Type AccessAlw { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <summary>
        /// Collects same-namespace elements that no named member matches and writes them back after
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        public System.Xml.XmlElement[] Any { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the event first avoids a failed call if the last handler is removed after the
        /// check.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
