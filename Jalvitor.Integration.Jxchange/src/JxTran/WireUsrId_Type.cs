namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireUsrId_Type
    {
        /// <summary>
        /// Kept as raw text from the element body; no format or length is checked here.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set => this.valueField = value;
        }
    }
}
