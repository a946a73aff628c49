/*
 * Declares an element of the service namespace whose entire content is the string Value, written
 * as text with no attributes. The class implements INotifyPropertyChanged through explicit add and
 * remove accessors and a protected RaisePropertyChanged. It also declares a public parameterless
 * constructor, the form XmlSerializer uses to create instances when reading.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class jXLogTrackingId_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the log tracking id as the element's text content.
        /// </summary>
        private string valueField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // MethodImplOptions.NoInlining stops the JIT from inlining this member into its
            // callers, so it keeps its own frame in stack traces and profilers. The event
            // accessors, RaisePropertyChanged and the constructor carry the same flag.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public jXLogTrackingId_Type() {
        }
    }
}
