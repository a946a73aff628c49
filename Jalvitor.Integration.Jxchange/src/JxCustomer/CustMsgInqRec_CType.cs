/*
 * Describes one customer message inquiry record for XmlSerializer. The message info, category,
 * type, print notice, change time, audit user, custom data and version elements are written in the
 * sequence fixed by Order 0 to 7. Any elements from the same namespace that match none of these
 * are kept in Any at position 8. All members are auto-properties, and PropertyChanged is declared
 * with a protected helper that raises it.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustMsgInqRec_CType : object, INotifyPropertyChanged
    {

        private CustMsgInfoRec_CType custMsgInfoRecField;

        private MsgCat_Type msgCatField;

        private MsgType_Type msgTypeField;

        private MsgPrtNotDesc_Type msgPrtNotDescField;

        private ChngTime_Type chngTimeField;

        private AuditUsrId_Type msgAuditUsrIdField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Order sets both the write sequence and the sequence expected on read; XmlSerializer
        /// rejects the type if any serialized element lacks Order while others have it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public CustMsgInfoRec_CType CustMsgInfoRec { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MsgCat_Type MsgCat { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public MsgType_Type MsgType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public MsgPrtNotDesc_Type MsgPrtNotDesc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ChngTime_Type ChngTime { get; set; }

        /// <summary>
        /// The XML element is named MsgAuditUsrId after the property, not after its type
        /// AuditUsrId_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public AuditUsrId_Type MsgAuditUsrId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Custom_CType Custom { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_1_CType Ver_1 { get; set; }

        /// <summary>
        /// Holds elements in this namespace that no named member matches, so they are written back
        /// after Ver_1 and not lost.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The local copy of the delegate means a concurrent unsubscribe cannot cause a null call
        /// between the check and the invoke.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
