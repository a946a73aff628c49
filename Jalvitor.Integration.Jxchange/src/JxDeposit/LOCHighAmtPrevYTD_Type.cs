/*
 * Binds an XML element of the service namespace to a decimal Value written as the element text,
 * with JHANull and Rstr written as attributes. It also declares a property-change event with its
 * own add and remove accessors. Each setter, both event accessors and RaisePropertyChanged are
 * marked NoInlining, so the JIT compiles each as a separate method that is never folded into its
 * caller.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using AutoMapper;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Prior-year line-of-credit high amount. It has the same layout as the year-to-date type but
    /// stays a separate type so each keeps its own XML type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCHighAmtPrevYTD_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal backing field; with no assignment it holds 0m, because decimal is a value type.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// Private delegate field for PropertyChanged subscribers, declared beside the explicit
        /// event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// With XmlText on a decimal member, the element text is the decimal's XML form, such as
        /// 250.75, rather than a nested element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
