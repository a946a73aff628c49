using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Composite remark block holding one Rmk value, a Ver_1 element, and any further elements from
    /// the same namespace. It has no JHANull or Rstr attributes of its own.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RmkInfo_CType : INotifyPropertyChanged
    {

        private Rmk_Type rmkField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Order fixes the element sequence as Rmk, then Ver_1, then any extra elements. Once one
        /// member of a type has Order, XmlSerializer requires it on every element member, so a new
        /// member here needs its own Order value. IsNullable=true means a null Rmk is written as an
        /// Rmk element marked xsi:nil="true" rather than left out.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public Rmk_Type Rmk {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {}
        }

        /// <summary>
        /// This member has no IsNullable, so a null Ver_1 is left out of the output entirely,
        /// unlike Rmk.
        /// </summary>
        [XmlElement(Order=1)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {}
        }

        /// <summary>
        /// Collects raw elements in the TPG/2008 namespace that match no named member. They are
        /// kept as XmlElement nodes in document order. Elements from any other namespace are not
        /// gathered here. With Order=2 they are expected after Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set {}
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] add {}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] remove {}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RmkInfo_CType() {}
    }
}
