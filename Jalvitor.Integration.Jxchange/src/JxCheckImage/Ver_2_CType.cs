using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// This type has no serializable members, so an instance serializes as an empty element whose
    /// position alone carries meaning. The same holds for Ver_3 through Ver_6.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_2_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add  {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove  {
            }
        }
    }
}
