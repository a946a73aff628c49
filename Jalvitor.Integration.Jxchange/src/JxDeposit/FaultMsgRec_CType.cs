using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// One fault record. The code, category and description come first, followed by the offending
    /// element, its value and location, and then the version marker and catch-all. None of these
    /// members is nillable, so null members are omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FaultMsgRec_CType {
        
        private FaultErrCode_Type errCodeField;
        
        private FaultErrCat_Type errCatField;
        
        private FaultErrDesc_Type errDescField;
        
        private FaultErrElem_Type errElemField;
        
        private FaultErrElemVal_Type errElemValField;
        
        private FaultErrLoc_Type errLocField;
        
        private FaultVer_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FaultErrCode_Type ErrCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FaultErrCat_Type ErrCat {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FaultErrDesc_Type ErrDesc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FaultErrElem_Type ErrElem {
            get;
            set;
        }
        
        /// <summary>
        /// Carries the value that was rejected, as element text. Its position right after ErrElem
        /// pairs it with the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FaultErrElemVal_Type ErrElemVal {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FaultErrLoc_Type ErrLoc {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FaultVer_1_CType Ver_1 {
            get;
            set;
        }
        
        /// <summary>
        /// Extra record fields from the sender are kept here instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
}
