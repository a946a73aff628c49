/*
 * Groups seven typed child elements of a fault record, which XmlSerializer writes in the sequence
 * fixed by their Order values 0 to 6, followed by any further elements. On reading, elements that
 * map to no named property but belong to the namespace given in XmlAnyElement are gathered into
 * Any and written back on output, so that content is kept rather than dropped.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultMsgRec_CType : INotifyPropertyChanged
    {
        private FaultErrCode_Type errCodeField;

        private FaultErrCat_Type errCatField;

        private FaultErrDesc_Type errDescField;

        private FaultErrElem_Type errElemField;

        private FaultErrElemVal_Type errElemValField;

        private FaultErrLoc_Type errLocField;

        private FaultVer_1_CType ver_1Field;

        private XmlElement[] anyField;

        /// <summary>
        /// Once one member of the type carries an Order, XmlSerializer requires every serialized
        /// member to carry one, so any new property needs its own Order value.
        /// </summary>
        [XmlElement(Order = 0)]
        public FaultErrCode_Type ErrCode { get; set; }

        [XmlElement(Order = 1)]
        public FaultErrCat_Type ErrCat { get; set; }

        [XmlElement(Order = 2)]
        public FaultErrDesc_Type ErrDesc { get; set; }

        [XmlElement(Order = 3)]
        public FaultErrElem_Type ErrElem { get; set; }

        [XmlElement(Order = 4)]
        public FaultErrElemVal_Type ErrElemVal { get; set; }

        [XmlElement(Order = 5)]
        public FaultErrLoc_Type ErrLoc { get; set; }

        [XmlElement(Order = 6)]
        public FaultVer_1_CType Ver_1 { get; set; }

        /// <summary>
        /// At Order 7, Any comes after all named children. A null array writes no extra elements.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        public XmlElement[] Any { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local keeps the check and the call on the same instance.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
