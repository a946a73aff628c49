/*
 * Holds a single calendar date as the text of an XML element, with two optional string attributes,
 * JHANull and Rstr. XmlSerializer creates the object through the public constructor. When reading,
 * it fills each private field through its setter; when writing, it reads each field back through
 * its getter.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // NoInlining keeps each accessor and the constructor a real call that the JIT will not
            // fold into its caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType date writes only the year, month and day of Value, so any time of day it holds
        /// is lost on a round trip through XML.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApprDt_Type() {
        }
    }
}
