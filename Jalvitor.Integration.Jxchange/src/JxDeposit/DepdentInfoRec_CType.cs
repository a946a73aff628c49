using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepdentInfoRec_CType : INotifyPropertyChanged
    {
        private DepdentAge_Type depdentAgeField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        [XmlElement(Order = 0)]
        public DepdentAge_Type DepdentAge { set { } }

        [XmlElement(Order = 1)]
        public Ver_1_CType Ver_1 { set { } }

        /// <summary>
        /// Any gathers elements from the type's namespace that match no named member, and its Order
        /// of 2 places them after Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        public XmlElement[] Any { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
