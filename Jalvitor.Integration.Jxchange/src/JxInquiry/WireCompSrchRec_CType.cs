/*
 * Represents one record element for XmlSerializer holding seven typed child elements and a
 * trailing collection of unmatched elements. The Order values 0 through 7 set the sequence in
 * which children are written, so WireCompType and Ver_2 come after Ver_1 rather than next to the
 * other typed fields. Each property only stores and returns its backing field, with no checks on
 * what it is given.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireCompSrchRec_CType
    {
        
        private WireCompId_Type wireCompIdField;
        
        private WireCompName_Type wireCompNameField;
        
        private CustId_Type custIdField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private WireCompType_Type wireCompTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// No element here sets IsNullable, so XmlSerializer omits any property left null rather
        /// than writing a nil element for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WireCompId_Type WireCompId
        {
            get
            {
                return this.wireCompIdField;
            }
            set
            {
                this.wireCompIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WireCompName_Type WireCompName
        {
            get
            {
                return this.wireCompNameField;
            }
            set
            {
                this.wireCompNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustId_Type CustId
        {
            get
            {
                return this.custIdField;
            }
            set
            {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Custom_CType Custom
        {
            get
            {
                return this.customField;
            }
            set
            {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        /// Order 5 places this after Ver_1 in the output. Giving it a lower Order would move it
        /// ahead of Custom and Ver_1 and change the element sequence that a reader of the XML gets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public WireCompType_Type WireCompType
        {
            get
            {
                return this.wireCompTypeField;
            }
            set
            {
                this.wireCompTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_2_CType Ver_2
        {
            get
            {
                return this.ver_2Field;
            }
            set
            {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// This is last in the sequence. On reading, it keeps elements in the declared namespace
        /// that match none of the properties, so they are written back out after the named
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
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
