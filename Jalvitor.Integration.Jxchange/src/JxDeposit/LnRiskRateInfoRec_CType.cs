using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnRiskRateInfoRec_CType
    {

        /// <summary>
        /// The Order values 0 to 6 fix the sequence in which the child elements are written and
        /// expected, text first and the open-ended Any array last. Renumbering or reordering these
        /// members changes the XML sequence.
        /// </summary>
        private RiskRateText_Type riskRateTextField;

        private RiskRateCode_Type riskRateCodeField;

        private RiskRateDesc_Type riskRateDescField;

        private RiskRatePct_Type riskRatePctField;

        private RiskRateAmt_Type riskRateAmtField;

        /// <summary>
        /// Order 5 places the version element after all the risk rating values and before the
        /// catch-all Any array. Moving it alters the element sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Collects any child element in the same schema namespace that none of the named members
        /// above claim, so newer service fields still deserialize instead of being dropped. It has
        /// to keep the highest Order so those extra elements are read after the named ones.
        /// XmlSerializer requires either every element member of a class to carry an explicit Order
        /// or none of them to. A member added without one makes building the serializer throw.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RiskRateText_Type RiskRateText { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public RiskRateCode_Type RiskRateCode { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public RiskRateDesc_Type RiskRateDesc { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public RiskRatePct_Type RiskRatePct { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public RiskRateAmt_Type RiskRateAmt { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public Ver_1_CType Ver_1 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        public System.Xml.XmlElement[] Any { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
    }
}
