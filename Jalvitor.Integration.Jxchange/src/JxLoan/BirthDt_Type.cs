/*
 * Maps a date element in the namespace named by XmlType, with JHANull, Rstr and MaskVal as
 * attributes and Value as the element text. Unlike its neighbours, it implements no change
 * notification and has no Serializable attribute.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BirthDt_Type
    {
        private string jHANullField;
        private string rstrField;
        private string maskValField;
        /// <summary>
        /// DateTime is a value type, so an unset date holds DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttribute]
        public string JHANull
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        [System.Xml.Serialization.XmlAttribute]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// MaskVal is written as a third attribute beside JHANull and Rstr.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string MaskVal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// DataType "date" limits the text to an xs:date such as 1975-06-30, so any time of day is
        /// dropped.
        /// </summary>
        [System.Xml.Serialization.XmlText(DataType = "date")]
        public System.DateTime Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BirthDt_Type() { }
    }
}
