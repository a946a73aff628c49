/*
 * Holds the XML shapes for the LnAcctMod exchange and for the LnMod_CType body that carries the
 * modification. LnMod_CType has sixteen optional members: thirteen loan sections, then Custom,
 * Ver_1 and a catch-all Any, each serialized in a fixed Order from 0 to 15. A caller creates an
 * LnMod_CType and sets only the sections to send; sections left null are not written. It then
 * assigns that object to LnAcctModRequest.LnMod, together with any Dlt, ActIntentKey and
 * error-override entries. The response carries RsStat, Custom and unmapped elements, the same
 * layout as the add response.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml;
    using System.ServiceModel;
    using System;
    
    
    /// <summary>
    /// Every element property here carries an explicit Order. Once one member of a class uses
    /// Order, the XML serializer requires it on all element members and throws when building the
    /// mapping otherwise, so any new property needs its own Order value.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnMod_CType : System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each backing field starts null, meaning its section is absent from the XML until set.
        /// </summary>
        private LnInfoRec_CType lnInfoRecField;
        
        private LnAcctInfo_CType lnAcctInfoField;
        
        private LnBalDtInfo_CType lnBalDtInfoField;
        
        private LnDlrInfo_CType lnDlrInfoField;
        
        private LnPastDueInfo_CType lnPastDueInfoField;
        
        private LnPmtInfo_CType lnPmtInfoField;
        
        private LnProtInfo_CType lnProtInfoField;
        
        private LnRateInfo_CType lnRateInfoField;
        
        private LnRealEstateInfo_CType lnRealEstateInfoField;
        
        private LnRenExtInfo_CType lnRenExtInfoField;
        
        private LnRegRptInfo_CType lnRegRptInfoField;
        
        private LnMtgInfo_CType lnMtgInfoField;
        
        private LnStopInfo_CType lnStopInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backing store for Any. It holds raw XmlElement nodes, not typed objects.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0, so this section comes first in the output whenever it is present. IsNullable is
        /// not set, so a null value drops the element entirely instead of writing a nil marker.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public LnInfoRec_CType LnInfoRec {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnInfoRecField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnInfoRecField = value;
            }
        }
        
        /// <summary>
        /// Order 1. Like every section here, it is written only when non-null.
        /// </summary>
        [XmlElementAttribute(Order=1)]
        public LnAcctInfo_CType LnAcctInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnAcctInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnAcctInfoField = value;
            }
        }
        
        /// <summary>
        /// Order 2. The Order value, not the position of the property in the class, decides where
        /// the element appears.
        /// </summary>
        [XmlElementAttribute(Order=2)]
        public LnBalDtInfo_CType LnBalDtInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnBalDtInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnBalDtInfoField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public LnDlrInfo_CType LnDlrInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnDlrInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnDlrInfoField = value;
            }
        }
        
        /// <summary>
        /// Order 4. Any subset of the thirteen sections can be set together; the class itself
        /// places no rule on which ones.
        /// </summary>
        [XmlElementAttribute(Order=4)]
        public LnPastDueInfo_CType LnPastDueInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnPastDueInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnPastDueInfoField = value;
            }
        }
        
        [XmlElementAttribute(Order=5)]
        public LnPmtInfo_CType LnPmtInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnPmtInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnPmtInfoField = value;
            }
        }
        
        [XmlElementAttribute(Order=6)]
        public LnProtInfo_CType LnProtInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnProtInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnProtInfoField = value;
            }
        }
        
        /// <summary>
        /// Order 7. Sections after it keep their places whether or not earlier ones are set,
        /// because omitted elements leave no gap in the XML.
        /// </summary>
        [XmlElementAttribute(Order=7)]
        public LnRateInfo_CType LnRateInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnRateInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnRateInfoField = value;
            }
        }
        
        [XmlElementAttribute(Order=8)]
        public LnRealEstateInfo_CType LnRealEstateInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnRealEstateInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnRealEstateInfoField = value;
            }
        }
        
        /// <summary>
        /// Order 9. Inserting a new section between existing ones means renumbering every later
        /// Order so that the values stay unique and the order is preserved.
        /// </summary>
        [XmlElementAttribute(Order=9)]
        public LnRenExtInfo_CType LnRenExtInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnRenExtInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnRenExtInfoField = value;
            }
        }
        
        [XmlElementAttribute(Order=10)]
        public LnRegRptInfo_CType LnRegRptInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnRegRptInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnRegRptInfoField = value;
            }
        }
        
        [XmlElementAttribute(Order=11)]
        public LnMtgInfo_CType LnMtgInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnMtgInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnMtgInfoField = value;
            }
        }
        
        /// <summary>
        /// Order 12, the last of the loan sections.
        /// </summary>
        [XmlElementAttribute(Order=12)]
        public LnStopInfo_CType LnStopInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.lnStopInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.lnStopInfoField = value;
            }
        }
        
        /// <summary>
        /// Custom follows all thirteen loan sections at Order 13.
        /// </summary>
        [XmlElementAttribute(Order=13)]
        public Custom_CType Custom {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Order 14, placed just before the catch-all Any.
        /// </summary>
        [XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Given the highest Order (15), so elements in the shared namespace that match no named
        /// member are kept after all of them. They are collected here on read and written back
        /// unchanged on output.
        /// </summary>
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        /// <summary>
        /// Parameterless constructor required by the XML serializer. It leaves all sixteen members
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnMod_CType() {
        }
    }
    
    /// <summary>
    /// Wrapped in a LnAcctMod element. The body Orders are 1, 3, 4, 5, 7 and 9, so Dlt comes before
    /// LnMod and ActIntentKey comes after Custom.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnAcctMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnAcctModRequest {
        
        /// <summary>
        /// Same layout as the add request's array: nil when the array is null, otherwise one
        /// ErrOvrRd element per non-null entry.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Because IsNullable=true, a null Dlt is sent as an explicit nil element rather than left
        /// out.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        /// <summary>
        /// Carries the changes. A null LnMod becomes a nil element, while a non-null one writes
        /// only its non-null sections, in their Order.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElementAttribute(IsNullable=true)]
        public LnMod_CType LnMod;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 7, after Custom. Like the other typed members, a null value is written as nil.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Last body member. It gathers unmatched elements in the shared namespace when reading and
        /// emits them when writing.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;

        /// <summary>
        /// Leaves all request members null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnAcctModRequest() {
        }
    }
    
    /// <summary>
    /// Same layout as LnAcctAddResponse under a LnAcctModResponse wrapper. The two are still
    /// distinct types, so code written for one does not accept the other.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnAcctModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnAcctModResponse {
        
        /// <summary>
        /// Null when the reply had no RsStat element or had a nil one, so check it before reading
        /// the status.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LnAcctModResponse() {
        }
    }
}
