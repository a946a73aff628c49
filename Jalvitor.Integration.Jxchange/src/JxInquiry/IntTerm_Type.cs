using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1038.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IntTerm_Type
    {
        private string jHANullField;

        private string rstrField;

        private int valueField;

        /// <remarks/>
        [XmlAttribute]
        public string JHANull
        {
            get
            {
                return jHANullField;
            }

            set
            {
                jHANullField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string Rstr
        {
            get
            {
                return rstrField;
            }

            set
            {
                rstrField = value;
            }
        }

        /// <remarks/>
        [XmlText]
        public int Value
        {
            get
            {
                return valueField;
            }

            set
            {
                valueField = value;
            }
        }
    }
}
