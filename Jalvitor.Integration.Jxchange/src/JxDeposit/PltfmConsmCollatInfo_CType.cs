/*
 * Groups the collateral details of a consumer loan application into one element whose children
 * XmlSerializer writes in a fixed sequence. Most children are the single-value wrapper types that
 * each carry their value as element text. A property left null is omitted from the output rather
 * than written as an empty element. After the named children, elements from the same namespace
 * that match no property are kept in Any, so a reader of a newer message does not lose them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmConsmCollatInfo_CType : global::System.ComponentModel.INotifyPropertyChanged
    {
        private CollatCode_Type collatCodeField;
        private PersonName_CType collatHolderNameField;
        private Addr_CType collatHolderAddrField;
        private CollatStat_Type collatStatField;
        private CollatModel_Type collatModelField;
        private CollatMake_Type collatMakeField;
        private CollatYr_Type collatYrField;
        private CollatId_Type collatIdField;
        private CollatMeterVal_Type collatMeterValField;
        private CollatMeterValType_Type collatMeterValTypeField;
        private CollatValMthd_Type collatValMthdField;
        private CollatEstVal_Type collatEstValField;
        private PersonName_CType spouseNameField;
        private Ver_1_CType ver_1Field;
        private XmlElement[] anyField;
        /// <summary>
        /// The Order numbers 0 to 14 fix the sequence of child elements; once one member has an
        /// Order, XmlSerializer requires every serialized member to have one, so a new property
        /// needs its own number.
        /// </summary>
        [XmlElement(Order=0)]
        public CollatCode_Type CollatCode { get; set; }
        [XmlElement(Order=1)]
        public PersonName_CType CollatHolderName { get; set; }
        [XmlElement(Order=2)]
        public Addr_CType CollatHolderAddr { get; set; }
        [XmlElement(Order=3)]
        public CollatStat_Type CollatStat { get; set; }
        [XmlElement(Order=4)]
        public CollatModel_Type CollatModel { get; set; }
        [XmlElement(Order=5)]
        public CollatMake_Type CollatMake { get; set; }
        [XmlElement(Order=6)]
        public CollatYr_Type CollatYr { get; set; }
        [XmlElement(Order=7)]
        public CollatId_Type CollatId { get; set; }
        [XmlElement(Order=8)]
        public CollatMeterVal_Type CollatMeterVal { get; set; }
        [XmlElement(Order=9)]
        public CollatMeterValType_Type CollatMeterValType { get; set; }
        [XmlElement(Order=10)]
        public CollatValMthd_Type CollatValMthd { get; set; }
        [XmlElement(Order=11)]
        public CollatEstVal_Type CollatEstVal { get; set; }
        /// <summary>
        /// SpouseName and CollatHolderName share PersonName_CType, so only the element name tells
        /// the two people apart on the wire.
        /// </summary>
        [XmlElement(Order=12)]
        public PersonName_CType SpouseName { get; set; }
        [XmlElement(Order=13)]
        public Ver_1_CType Ver_1 { get; set; }
        /// <summary>
        /// Unknown elements from the same namespace that come after Ver_1 land here and are written
        /// back on output; elements from other namespaces are not captured by this member.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public XmlElement[] Any { get; set; }
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName) {}
    }
}
