using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Jalvitor.Integration.Jxchange;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// One overdraft option entry of type, value and date, with extension points after them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgOptInfoRec_CType {
        
        private ODPrvlgOptType_Type oDPrvlgOptTypeField;
        
        private ODPrvlgOptVal_Type oDPrvlgOptValField;
        
        /// <summary>
        /// A null date object omits the element, which is different from sending a date set to
        /// MinValue.
        /// </summary>
        private ODPrvlgOptDt_Type oDPrvlgOptDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Explicit Order values fix the element sequence; when one member sets Order, every
        /// serialized member must set it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ODPrvlgOptType_Type ODPrvlgOptType {
            get {
                return this.oDPrvlgOptTypeField;
            }
            set {
                this.oDPrvlgOptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ODPrvlgOptVal_Type ODPrvlgOptVal {
            get {
                return this.oDPrvlgOptValField;
            }
            set {
                this.oDPrvlgOptValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ODPrvlgOptDt_Type ODPrvlgOptDt {
            get {
                return this.oDPrvlgOptDtField;
            }
            set {
                this.oDPrvlgOptDtField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 separates the base fields from later additions, and reordering it breaks
        /// schema-valid output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Unrecognised TPG-namespace elements land here and are written back after Ver_1, so
        /// round-tripping keeps them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
