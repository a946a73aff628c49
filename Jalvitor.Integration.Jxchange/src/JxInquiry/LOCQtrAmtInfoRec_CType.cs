/*
 * Maps a record element that groups four child elements for one quarter: begin date, end date,
 * average balance and the amount named QtrAdvaAmt. It also holds a Ver_1 child and any further
 * elements of the same namespace. Each child is its own wrapper type, so each one keeps its own
 * attributes and text form. The Order values fix the sequence in which XmlSerializer expects and
 * writes the children.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCQtrAmtInfoRec_CType {
        
        private QtrBegDt_Type qtrBegDtField;
        
        private QtrEndDt_Type qtrEndDtField;
        
        private QtrAvgBalAmt_Type qtrAvgBalAmtField;
        
        private QtrAdvaAmt_Type qtrAdvaAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// XmlSerializer requires that once one member sets Order, every serialized member sets it;
        /// a new child element therefore needs an Order value placed where it belongs in the schema
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QtrBegDt_Type QtrBegDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public QtrEndDt_Type QtrEndDt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public QtrAvgBalAmt_Type QtrAvgBalAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public QtrAdvaAmt_Type QtrAdvaAmt {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// XmlAnyElement with this namespace collects trailing elements of the same namespace that
        /// match no named member, keeping later schema additions from failing the read.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
