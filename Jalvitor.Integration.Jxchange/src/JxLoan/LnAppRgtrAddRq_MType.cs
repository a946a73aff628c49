/*
 * Holds the WCF message contracts for LnAppRgtrAddValidate and its response, together with the XML
 * type LnAppRgtrAddRq_MType that lists the request's elements in one namespace. Each contract
 * wraps its members in a single element named by WrapperName and writes body members by Order.
 * LnAppRgtrAddRq_MType places LnAppId, ResLnAppRgtrInfo, LnAppBorwInfo and LnAppCoBorwArray at
 * Orders 2 to 5. They sit between the header parts and Custom, Ver_1 and Any. It also exposes
 * PropertyChanged through a null-checked raise helper.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LnAppRgtrAddValidate", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnAppRgtrAddValidateRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Any at Order 3 follows Custom; XmlAnyElement with Namespace set picks up unmatched
        /// elements from that one namespace only.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// IsWrapped = true makes the whole response one LnAppRgtrAddValidateResponse element holding
    /// RsStat, Custom and Any in that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LnAppRgtrAddValidateResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnAppRgtrAddValidateResponse
    {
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
    /// XmlType puts this type in the contracts' namespace; Serializable applies to its private
    /// fields for formatters that work on fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAppRgtrAddRq_MType: INotifyPropertyChanged
    {
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        private LnAppId_Type lnAppIdField;

        private ResLnAppRgtrInfo_CType resLnAppRgtrInfoField;

        private LnAppBorwInfo_CType lnAppBorwInfoField;

        private LnAppCoBorwInfo_CType[] lnAppCoBorwArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MsgRqHdr_CType MsgRqHdr
        { set {}}

        /// <summary>
        /// A null ErrOvrRdInfoArray is written as a nil element because of IsNullable on XmlArray.
        /// Null entries inside it are dropped because the item attribute sets IsNullable = false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        { set {}}

        /// <summary>
        /// LnAppId allows nil, so a null value still produces an element at Order 2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public LnAppId_Type LnAppId
        { set {}}

        /// <summary>
        /// ResLnAppRgtrInfo and LnAppBorwInfo, at Orders 3 and 4, leave IsNullable unset, so each
        /// is omitted when null instead of appearing as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ResLnAppRgtrInfo_CType ResLnAppRgtrInfo
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LnAppBorwInfo_CType LnAppBorwInfo
        { set {}}

        /// <summary>
        /// Each non-null entry is written as a LnAppCoBorwInfo element inside the LnAppCoBorwArray
        /// wrapper; null entries are skipped, and a null array becomes a nil wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnAppCoBorwInfo", IsNullable = false)]
        public LnAppCoBorwInfo_CType[] LnAppCoBorwArray
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public Custom_CType Custom
        { set {}}

        /// <summary>
        /// Ver_1, like MsgRqHdr, has no IsNullable and is left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public Ver_1_CType Ver_1
        { set {}}

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        public System.Xml.XmlElement[] Any
        { set {}}

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the call on the same delegate even if
            // handlers are changed concurrently.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
