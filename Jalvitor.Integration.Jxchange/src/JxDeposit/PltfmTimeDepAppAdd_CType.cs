/*
 * Keeps the children of a time-deposit application add element as raw XmlElement nodes in Any, the
 * type's only member, so none of their content is parsed into fields. Any notifies on every
 * assignment, including when the same array is assigned again.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Only the element's presence is used here; its child elements are kept in Any as they came.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmTimeDepAppAdd_CType : INotifyPropertyChanged
    {
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// No namespace filter is set, so children from any namespace are collected in document
        /// order.
        /// </summary>
        [XmlAnyElement(Order = 0)]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
