/*
 * Describes one denial reason as an XML-serializable record: three nillable text wrappers, a Ver_1
 * block, a DenialRsnVal wrapper, a Ver_2 block, and a catch-all list of extra elements. The
 * sequence of these elements is fixed by Order values 0 through 6. Each property only stores and
 * returns its backing field, with no checks.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DenialRsnInfo_CType
    {
        private DenialRsnText_Type denialRsnTextField;

        private DenialRsnCode_Type denialRsnCodeField;

        private DenialRsnDesc_Type denialRsnDescField;

        private Ver_1_CType ver_1Field;

        private DenialRsnVal_Type denialRsnValField;

        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable makes a null value here appear as an empty element marked xsi:nil="true"
        /// instead of being dropped, and an element read with that mark comes back as null.
        /// DenialRsnCode and DenialRsnDesc behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public DenialRsnText_Type DenialRsnText
        {
            get => 
                this.denialRsnTextField;
            set => 
                this.denialRsnTextField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public DenialRsnCode_Type DenialRsnCode
        {
            get => 
                this.denialRsnCodeField;
            set => 
                this.denialRsnCodeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public DenialRsnDesc_Type DenialRsnDesc
        {
            get => 
                this.denialRsnDescField;
            set => 
                this.denialRsnDescField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1
        {
            get => 
                this.ver_1Field;
            set => 
                this.ver_1Field = value;
        }
        
        /// <summary>
        /// DenialRsnVal sits between the two version blocks and is not nillable, so a null value
        /// leaves the element out altogether.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DenialRsnVal_Type DenialRsnVal
        {
            get => 
                this.denialRsnValField;
            set => 
                this.denialRsnValField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2
        {
            get => 
                this.ver_2Field;
            set => 
                this.ver_2Field = value;
        }
        
        /// <summary>
        /// Unmatched elements from the declared namespace are caught here on reading and written
        /// back last, after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any
        {
            get => 
                this.anyField;
            set => 
                this.anyField = value;
        }
    }
}
