using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// A single string wrapped as an element. XmlText puts Value into the element's text content
    /// rather than into a child element. The same pattern repeats in the other *_Type wrappers
    /// below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class JxVer_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// With XmlText, a null Value produces an element with no text, and the element itself is
        /// still written when the wrapper object is present.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set  {
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
