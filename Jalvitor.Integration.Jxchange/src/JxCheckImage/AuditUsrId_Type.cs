/*
 * Holds the AuditUsrId string as the text of its element in the TPG 2008 namespace, and the type
 * implements INotifyPropertyChanged.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JxCheckImage
{
    /// <summary>
    /// Its namespace is JxCheckImage, not one under Jalvitor.Integration.Jxchange.Jx, so
    /// MapperHelpers.IsSimpleType rejects it and no AutoMapper converter is built for it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AuditUsrId_Type : object, System.ComponentModel.INotifyPropertyChanged {

        private string valueField;

        private PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // NoInlining keeps the JIT from inlining this accessor.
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
