/*
 * Declares the wire shape of an amount element: JHANull and Rstr as attributes and Value as
 * decimal text, under the type's XML namespace, plus a PropertyChanged event with explicit add and
 * remove accessors.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Payment amount carried as decimal element text. decimal holds base-10 values exactly, so
    /// 0.10 + 0.20 equals 0.30, which double would not give. The text must parse as xs:decimal:
    /// "1250.00" reads, but "1,250.00" with a group separator fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class MinPmtAmt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // NoInlining keeps the JIT from folding this setter into its callers, so each
            // assignment is a real call and shows up as its own frame in stack traces and
            // profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// XmlText maps Value to the element's content, so the amount is the text between the tags
        /// while the two attributes sit on the start tag.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
