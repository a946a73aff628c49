/*
 * Holds no fields or properties; the class only declares the PropertyChanged event and the TPG
 * 2008 XML namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    [System.Xml.Serialization.XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class FaultVer_5_CType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
