/*
 * Describes one address inquiry record for XmlSerializer. Eight typed child elements are written
 * in the fixed sequence set by their Order values, and any further elements from the same
 * namespace are gathered in Any after them. Each member is an auto-property, so values pass
 * straight through. PropertyChanged is declared with a protected helper that raises it.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AddrInqRec_CType : object, INotifyPropertyChanged
    {

        private AddrInfo_CType addrInfoField;

        private AddrCat2Use_Type addrCat2UseField;

        private DupAddrCat2Use_Type dupAddrCat2UseField;

        private WithNot_Type withNotField;

        private StmtAddrInfo_CType stmtAddrInfoField;

        private MailDirDesc_Type mailDirDescField;

        private DupMailIncImgDesc_Type dupMailIncImgDescField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Order fixes the element sequence on write and the sequence expected on read. Once any
        /// member carries Order, XmlSerializer requires it on every serialized element, so a new
        /// member needs one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AddrInfo_CType AddrInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AddrCat2Use_Type AddrCat2Use { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DupAddrCat2Use_Type DupAddrCat2Use { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public WithNot_Type WithNot { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public StmtAddrInfo_CType StmtAddrInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public MailDirDesc_Type MailDirDesc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public DupMailIncImgDesc_Type DupMailIncImgDesc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <summary>
        /// Takes elements in this namespace that match no named member and writes them back after
        /// Ver_1, so unknown content survives a read and write round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the event into a local before the null test, so a handler removed between the test
        /// and the call cannot break it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
