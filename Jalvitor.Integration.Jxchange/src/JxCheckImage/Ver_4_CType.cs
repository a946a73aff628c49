/*
 * Marker type for the header's Ver_4 element at Order 13 of jXchangeHdr_CType, after BusCorrelId.
 * It has no public data members, so it serializes as an empty element.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Ver_4_CType : object, System.ComponentModel.INotifyPropertyChanged {

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Events are not serialized, so this member only satisfies INotifyPropertyChanged.
        /// </summary>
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
