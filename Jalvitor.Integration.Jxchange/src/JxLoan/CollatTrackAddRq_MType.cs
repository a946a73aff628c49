/*
 * Declares the message shapes for a wrapped CollatTrackAddValidate SOAP call and an
 * XML-serializable CollatTrackAddRq_MType whose members map to child elements in one shared
 * namespace. The request contract carries only Custom and Any in its body. CollatTrackAddRq_MType
 * lays out its elements by each attribute's Order value, from MsgRqHdr at 0 to Any at 9, not by
 * declaration order. It also implements INotifyPropertyChanged through a single raise helper.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// IsWrapped = true puts Custom and Any inside one CollatTrackAddValidate element rather than
    /// sending them as separate body parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CollatTrackAddValidate", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class CollatTrackAddValidateRequest
    {
        /// <summary>
        /// Body members are written by ascending Order, so Custom (1) comes before Any (3);
        /// IsNullable = true turns a null Custom into an xsi:nil element instead of leaving it out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// On reading, XmlAnyElement with this Namespace collects elements from that namespace that
        /// no other member claims, so such content lands in this array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatTrackAddRq_MType: INotifyPropertyChanged
    {
        private MsgRqHdr_CType msgRqHdrField;

        private ErrOvrRd_CType[] errOvrRdInfoArrayField;

        private CustId_Type custIdField;

        private AccountId_CType accountIdField;

        private CollatItemKey_Type collatItemKeyField;

        private CollatItemRec_CType collatItemRecField;

        private CollatDocRec_CType[] collatDocArrayField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer rejects a type where some members have Order and others do not, so any
        /// member added here needs its own Order value. With IsNullable left at its default of
        /// false, a null header is omitted rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MsgRqHdr_CType MsgRqHdr
        { set {}}

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable = false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public CustId_Type CustId
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public AccountId_CType AccountId
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public CollatItemKey_Type CollatItemKey
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public CollatItemRec_CType CollatItemRec
        { set {}}

        /// <summary>
        /// Items here keep the default XmlArrayItem nullability, so a null entry becomes a nil
        /// CollatDocRec element, whereas null ErrOvrRd entries above are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CollatDocRec")]
        public CollatDocRec_CType[] CollatDocArray
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public Custom_CType Custom
        { set {}}

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public Ver_1_CType Ver_1
        { set {}}

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        public System.Xml.XmlElement[] Any
        {set {}}

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the event into a local first means a handler removed on another thread after
            // the null check cannot cause a null invocation.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
