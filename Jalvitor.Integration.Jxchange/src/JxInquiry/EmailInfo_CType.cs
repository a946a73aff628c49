/*
 * Models a complex XML element for XmlSerializer that groups an EmailAddr element, an EmailType
 * element, a Ver_1 element and any further elements. Members are written in the sequence given by
 * their Order values, 0 through 3, so renumbering them changes the element sequence.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailInfo_CType
    {
        
        private EmailAddr_Type emailAddrField;
        
        private EmailType_Type emailTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// IsNullable=true makes a null value serialize as an empty element marked xsi:nil instead
        /// of being omitted. The same holds for EmailType below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EmailAddr_Type EmailAddr
        {
            get
            {
                return this.emailAddrField;
            }
            set
            {
                this.emailAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EmailType_Type EmailType
        {
            get
            {
                return this.emailTypeField;
            }
            set
            {
                this.emailTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1
        {
            get
            {
                return this.ver_1Field;
            }
            set
            {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// On deserialization this collects unrecognized child elements in the declared namespace,
        /// and it writes them back out after the known members.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
