namespace JxCheckImage
{
    /// <summary>
    /// Total image size in bytes. It is a long, so images past the int range still fit.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DocImgBytes_Type
    {

        private string jHANullField;

        private string rstrField;

        private long valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
                this.jHANullField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
                this.rstrField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public long Value
        {
            set
            {
                this.valueField = value;
            }
        }
    }
}
