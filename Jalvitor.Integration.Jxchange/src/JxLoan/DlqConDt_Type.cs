/*
 * Declares an XML-serializable type in the jXchange TPG 2008 namespace. The JHANull and Rstr
 * string properties map to XML attributes of the element, and Value maps to its text content as an
 * xs:date. The class implements INotifyPropertyChanged through explicit add and remove accessors.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlqConDt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            // NoInlining keeps the JIT from inlining this accessor, so it stays a separate frame
            // in stack traces and profilers.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value
        {
            // Because the text is typed as xs:date, XmlSerializer writes only the date part of the
            // DateTime and drops any time of day.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Explicit add and remove accessors replace the compiler-generated event field, so
            // subscribing or unsubscribing runs only what these bodies do.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before
        /// filling it from XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DlqConDt_Type()
        {
        }
    }
}
