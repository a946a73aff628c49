/*
 * Maps a date element of the loan schema: JHANull and Rstr are string attributes, and Value is
 * element text declared as xs:date. Each property has only a setter, marked NoInlining, and the
 * class holds nothing beyond these mappings.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// The class is sealed and declares no constructor, so the compiler's implicit public
    /// parameterless constructor is the one available for XmlSerializer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SBAApprvDt_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Also serialized as xs:date, so any time component set on the DateTime is lost on output.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
    }
}
