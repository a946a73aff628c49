/*
 * Declares the XML shape of an element whose text is a decimal ratio. It has one optional JHANull
 * string attribute and, unlike its neighbours, no Rstr attribute.
 */
#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CurApprLTVRatio_Type
    {
        
        private string jHANullField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }
        
        /// <summary>
        /// The text is handled as an xs:decimal in culture-invariant form, so a value reads as 0.85
        /// and never as 0,85.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            set
            {
            }
        }
    }
}
