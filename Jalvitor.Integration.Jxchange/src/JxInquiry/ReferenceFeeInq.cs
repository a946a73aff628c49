namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.Xml.Serialization;

    #region Fee

    /// <remarks/>
    [MessageContractAttribute(WrapperName = "LnFeeInq", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnFeeInqRequest
    {

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LnFeeId_Type LnFeeId;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ActIntent_Type ActIntent;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LnUnitId_Type LnUnitId;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [MessageContractAttribute(WrapperName = "LnFeeInqResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class LnFeeInqResponse
    {

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public LnFeeInqRec_CType LnFeeInqRec;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ActIntent_Type ActIntent;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ActIntentKey_Type ActIntentKey;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    #endregion Fee
}
