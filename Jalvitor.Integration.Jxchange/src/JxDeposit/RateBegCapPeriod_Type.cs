using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateBegCapPeriod_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }

        private string rstrField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }

        private decimal valueField;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }

        [System.NonSerializedAttribute()]
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
