/*
 * Declares a composite XML element made of a rating code, a date and a version element, followed
 * by any further elements from the same namespace. The code and date members reuse the
 * single-value wrapper types, so each child keeps its own JHANull and Rstr attributes.
 */
#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrRatingInfo_CType
    {
        
        private CrRatingCode_Type crRatingCodeField;
        
        private CapDt_Type crRatingCapDtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order values 0 to 3 fix the sequence of child elements. XmlSerializer requires an Order
        /// on every element member once any one member has one, so a new member needs one too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CrRatingCode_Type CrRatingCode
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CapDt_Type CrRatingCapDt
        {
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }
        
        /// <summary>
        /// Takes in elements from the given namespace that match no named member, kept as raw
        /// XmlElement nodes. Order 3 places them after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
