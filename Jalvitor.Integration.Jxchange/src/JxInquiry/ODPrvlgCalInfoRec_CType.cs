/*
 * Holds one ODPrvlg calendar record: a month, a year, two occurrence counts, a Ver_1 element and
 * trailing extension elements. XmlSerializer maps each to a child element in the sequence fixed by
 * its Order. A null property leaves its element out when written, and the property stays null when
 * its element is absent on read.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgCalInfoRec_CType {
        
        private CalMonth_Type calMonthField;
        
        private CalYr_Type calYrField;
        
        private ODPrvlgOccurCnt_Type oDPrvlgOccurCntField;
        
        private ODPrvlgLTDOccurCnt_Type oDPrvlgLTDOccurCntField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any element member uses Order, every element member must have one, or building the
        /// serializer fails. A new member therefore needs an Order value that places it in this
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CalMonth_Type CalMonth {
            get {
                return this.calMonthField;
            }
            set {
                this.calMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CalYr_Type CalYr {
            get {
                return this.calYrField;
            }
            set {
                this.calYrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ODPrvlgOccurCnt_Type ODPrvlgOccurCnt {
            get {
                return this.oDPrvlgOccurCntField;
            }
            set {
                this.oDPrvlgOccurCntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ODPrvlgLTDOccurCnt_Type ODPrvlgLTDOccurCnt {
            get {
                return this.oDPrvlgLTDOccurCntField;
            }
            set {
                this.oDPrvlgLTDOccurCntField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits after the four data elements and before Any, so an inserted data element must
        /// take an Order below this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Any collects elements of the service namespace that match no named member when reading.
        /// It writes them back last, so unrecognised data survives a round trip; elements from
        /// other namespaces are not kept here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
