/*
 * Describes the XML for a LOCAddValidate SOAP exchange: a wrapped request contract and a wrapped
 * response contract, each with Custom and an Any catch-all. It also declares LOCAddRq_MType, whose
 * members become ordered child elements in the same namespace. LOCAcctId, LOCAcctType and
 * LOCCustId sit between ErrOvrRdInfoArray and LOCRec, at Orders 2 to 4. PropertyChanged is
 * declared for binding and is invoked only inside RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// Request body members use Orders 1 and 3; WCF sorts by Order value, so Custom is serialized
    /// ahead of Any.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LOCAddValidate", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LOCAddValidateRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "LOCAddValidateResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LOCAddValidateResponse
    {
        /// <summary>
        /// RsStat leads the response at Order 1; with IsNullable = true, a null status is still
        /// written, as an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RsStat_Type RsStat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Serializable lets field-based formatters capture the private fields below, while XmlType
    /// assigns the type to the shared namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCAddRq_MType: INotifyPropertyChanged
    {
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        private AcctId_Type lOCAcctIdField;

        private AcctType_Type lOCAcctTypeField;

        private CustId_Type lOCCustIdField;

        private LOCRec_CType lOCRecField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// With no IsNullable given, a null MsgRqHdr produces no element at all; only members that
        /// set IsNullable = true emit nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MsgRqHdr_CType MsgRqHdr
        { set {}}

        /// <summary>
        /// A null array yields a nil ErrOvrRdInfoArray element, and null entries inside it are
        /// skipped because the item attribute disallows nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        { set {}}

        /// <summary>
        /// The three LOC identifiers at Orders 2, 3 and 4 all allow nil, so each keeps its element
        /// slot even when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public AcctId_Type LOCAcctId
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public AcctType_Type LOCAcctType
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public CustId_Type LOCCustId
        { set {}}

        /// <summary>
        /// LOCRec sets no IsNullable, so when null it is omitted rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public LOCRec_CType LOCRec
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public Custom_CType Custom
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_1_CType Ver_1
        { set {}}

        /// <summary>
        /// Order 8 is the highest here, so any captured extension elements are written after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        { set {}}

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            // With no subscribers the delegate is null, and the call does nothing.
            if (changed == null)
                return;

            changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
