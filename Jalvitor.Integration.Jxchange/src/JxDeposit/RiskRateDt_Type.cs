using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RiskRateDt_Type
    {

        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// DataType "date" maps the value to xs:date, so only year, month and day are written and
        /// read. The time of day and the DateTimeKind are not carried. Incoming text that includes
        /// a time portion fails to parse.
        /// </summary>
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
    }
}
