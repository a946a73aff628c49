/*
 * Describes one entry of NSFProcStateSrchResponse's NSFProcStateSrchRecArray: two code and
 * description pairs and an IsLocked value, then Custom, Ver_1 and an Any slot. Each property only
 * reads and writes its backing field, so nothing is checked or defaulted, and a null property just
 * leaves its element out of the output. The Order values 0 to 7 give the sequence the serializer
 * writes and expects.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class NSFProcStateSrchRec_CType {
        
        /// <summary>
        /// RegionCode_Type is also the type of the top-level RegionCode in the request and
        /// response, so one value can be assigned between them without conversion.
        /// </summary>
        private RegionCode_Type regionCodeField;
        
        /// <summary>
        /// RegionDesc_Type holds only text with no attributes, unlike most of the other wrappers
        /// used here.
        /// </summary>
        private RegionDesc_Type regionDescField;
        
        private BrCode_Type brCodeField;
        
        private BrDesc_Type brDescField;
        
        /// <summary>
        /// The property is IsLocked while its type is IsLockType_Type; the element takes the
        /// property's name, IsLocked.
        /// </summary>
        private IsLockType_Type isLockedField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RegionCode_Type RegionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RegionDesc_Type RegionDesc {
            get {
                return this.regionDescField;
            }
            set {
                this.regionDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BrCode_Type BrCode {
            get {
                return this.brCodeField;
            }
            set {
                this.brCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            set {
                this.brDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IsLockType_Type IsLocked {
            get {
                return this.isLockedField;
            }
            set {
                this.isLockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements of the listed namespace found after Ver_1 and writes them
        /// back in that final position.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
