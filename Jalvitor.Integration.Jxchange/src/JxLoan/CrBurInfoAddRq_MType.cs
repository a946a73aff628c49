/*
 * Defines the request and response contracts of a wrapped CrBurInfoAddValidate SOAP exchange and
 * the XML type CrBurInfoAddRq_MType, all bound to one namespace. Each contract holds a Custom
 * element and an Any array for unmatched elements, and the response adds RsStat at its head.
 * CrBurInfoAddRq_MType orders its elements from MsgRqHdr at 0 to Any at 7 through Order values. It
 * also offers a PropertyChanged event that is raised by property name.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CrBurInfoAddValidate", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class CrBurInfoAddValidateRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// XmlAnyElement restricted to this Namespace gathers only unmatched elements from that
        /// namespace, so extra content of that kind is kept here rather than lost.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// The response wrapper element is CrBurInfoAddValidateResponse; RsStat at Order 1 is written
    /// first, then Custom at 2 and Any at 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CrBurInfoAddValidateResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class CrBurInfoAddValidateResponse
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
    /// Serializable extends to the private fields below for field-based formatters, while XmlType
    /// assigns the type to the same namespace as the contracts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrBurInfoAddRq_MType: INotifyPropertyChanged
    {
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        private AccountId_CType accountIdField;

        private CustId_Type custIdField;

        private CrBurInfo_CType crBurInfoField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MsgRqHdr_CType MsgRqHdr
        { set {}}

        /// <summary>
        /// XmlArray IsNullable = true writes a null array as a nil wrapper, while IsNullable =
        /// false on items drops any null entry; every non-null entry is named ErrOvrRd.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        { set {}}

        /// <summary>
        /// AccountId leaves IsNullable at false, so a null value is omitted from the XML, whereas
        /// CustId below is written as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AccountId_CType AccountId
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public CustId_Type CustId
        { set {}}

        /// <summary>
        /// Like AccountId, CrBurInfo has no IsNullable setting and is left out entirely when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public CrBurInfo_CType CrBurInfo
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public Custom_CType Custom
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public Ver_1_CType Ver_1
        { set {}}

        /// <summary>
        /// Order 7 is the highest in this type, so captured extension elements follow Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public System.Xml.XmlElement[] Any
        { set {}}

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            // With no subscribers the event is null, so nothing is raised and no event args are
            // allocated.
            if (changed == null)
                return;

            changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
