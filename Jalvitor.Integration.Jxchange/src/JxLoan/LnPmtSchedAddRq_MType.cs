/*
 * Declares the message contracts for LnPmtSchedAddValidate and its response, plus
 * LnPmtSchedAddRq_MType. The members of LnPmtSchedAddRq_MType serialize as elements in the shared
 * namespace, from MsgRqHdr at Order 0 through Any at Order 6. AccountId and the LnPmtSchedArray
 * list sit between the header parts and Custom, Ver_1 and Any. The type also exposes
 * PropertyChanged with a helper that raises it by name.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// The request body is a single LnPmtSchedAddValidate element containing Custom and then Any,
    /// by ascending Order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LnPmtSchedAddValidate", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnPmtSchedAddValidateRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "LnPmtSchedAddValidateResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnPmtSchedAddValidateResponse
    {
        /// <summary>
        /// IsNullable = true keeps a null RsStat as a nil element, so the response still carries an
        /// RsStat element at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RsStat_Type RsStat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Any takes Order 4, after Custom at 2, and keeps unmatched elements from the namespace
        /// when a response is read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnPmtSchedAddRq_MType: INotifyPropertyChanged
    {
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        private AccountId_CType accountIdField;

        private LnPmtSchedInfo_CType[] lnPmtSchedArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MsgRqHdr_CType MsgRqHdr
        { set
{ }}

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        { set
{ }}

        /// <summary>
        /// AccountId has no IsNullable, so a null value is omitted, not written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AccountId_CType AccountId
        { set
{ }}

        /// <summary>
        /// Unlike the other arrays in this document, XmlArray here leaves IsNullable false, so a
        /// null LnPmtSchedArray is omitted entirely. Each non-null entry becomes a LnPmtSchedInfo
        /// element, and null entries are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnPmtSchedInfo", IsNullable = false)]
        public LnPmtSchedInfo_CType[] LnPmtSchedArray
        { set
{ }}

        /// <summary>
        /// Custom allows nil, so a null value is written as an empty nil element at Order 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public Custom_CType Custom
        { set
{ }}

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1
        { set
{ }}

        /// <summary>
        /// Order 6 is last, so extension elements captured from the namespace are written after
        /// Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any
        { set
{ }}

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var changed = PropertyChanged;
            // When nothing is subscribed, the method returns before allocating
            // PropertyChangedEventArgs.
            if (changed == null)
                return;

            changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
