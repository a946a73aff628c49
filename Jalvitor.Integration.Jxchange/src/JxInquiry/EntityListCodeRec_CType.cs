/*
 * Groups an entity-list code record in the jXchange TPG namespace for XML serialization: a list
 * type, two descriptions, custom data, a version block and any further TPG elements. Each property
 * stores into its own backing field with no checks. The Order values fix the element sequence from
 * 0 to 5 for both writing and reading.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EntityListCodeRec_CType
    {
        private EntityListType_Type entityListTypeField;

        /// <summary>
        /// Shares EntityListDesc_Type with the plain description, so the two elements have the same
        /// shape and differ only by element name.
        /// </summary>
        private EntityListDesc_Type entityListAgencyDescField;

        private EntityListDesc_Type entityListDescField;

        private Custom_CType customField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds any trailing TPG-namespace elements that match none of the named properties, kept
        /// as raw XmlElement nodes so they survive a read and a rewrite.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public EntityListType_Type EntityListType {
            get => this.entityListTypeField;
            set => this.entityListTypeField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public EntityListDesc_Type EntityListAgencyDesc {
            get => this.entityListAgencyDescField;
            set => this.entityListAgencyDescField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public EntityListDesc_Type EntityListDesc {
            get => this.entityListDescField;
            set => this.entityListDescField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Custom_CType Custom {
            get => this.customField;
            set => this.customField = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ver_1_CType Ver_1 {
            get => this.ver_1Field;
            set => this.ver_1Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        public System.Xml.XmlElement[] Any {
            get => this.anyField;
            set => this.anyField = value;
        }
    }

}
