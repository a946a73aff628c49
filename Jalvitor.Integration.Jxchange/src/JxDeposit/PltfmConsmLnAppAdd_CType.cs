/*
 * Forms the body of an add request for a consumer loan application, joining loan details,
 * collateral, the primary borrower and a list of co-borrowers. XmlSerializer writes the children
 * in the sequence set by their Order values. Null members are left out of the output.
 * Same-namespace elements with no matching property are kept in Any.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmConsmLnAppAdd_CType : global::System.ComponentModel.INotifyPropertyChanged
    {
        private PltfmAppLnInfo_CType pltfmAppLnInfoField;
        private PltfmConsmCollatInfo_CType pltfmConsmCollatInfoField;
        private PltfmAppBorwInfo_CType pltfmAppBorwInfoField;
        private PltfmAppCoBorwInfoRec_CType[] pltfmAppCoBorwArrayField;
        private Custom_CType customField;
        private Ver_1_CType ver_1Field;
        private XmlElement[] anyField;
        [XmlElement(Order=0)]
        public PltfmAppLnInfo_CType PltfmAppLnInfo { get; set; }
        [XmlElement(Order=1)]
        public PltfmConsmCollatInfo_CType PltfmConsmCollatInfo { get; set; }
        [XmlElement(Order=2)]
        public PltfmAppBorwInfo_CType PltfmAppBorwInfo { get; set; }
        /// <summary>
        /// The list is wrapped in a PltfmAppCoBorwArray element with one PltfmAppCoBorwInfoRec
        /// child per entry; a null array omits the wrapper, while an empty array writes an empty
        /// wrapper.
        /// </summary>
        [XmlArray(Order=3)]
        [XmlArrayItem("PltfmAppCoBorwInfoRec", IsNullable=false)]
        public PltfmAppCoBorwInfoRec_CType[] PltfmAppCoBorwArray { get; set; }
        [XmlElement(Order=4)]
        public Custom_CType Custom { get; set; }
        [XmlElement(Order=5)]
        public Ver_1_CType Ver_1 { get; set; }
        /// <summary>
        /// Catches unknown same-namespace elements that come after Ver_1, so they survive a read
        /// and write cycle.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public XmlElement[] Any { get; set; }
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
