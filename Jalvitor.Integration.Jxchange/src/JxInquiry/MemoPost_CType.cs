/*
 * Describes one memo entry as ordered child elements: the MemoPost value, a list of remark
 * entries, separate time and date entries, a Ver_1_CType element, and any unmatched elements. The
 * serializer writes and expects children in the Order sequence 0 to 5. A property added here needs
 * its own Order, because XmlSerializer rejects a type where only some members have one. None of
 * these members is marked IsNullable, so each one that is null is simply omitted.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoPost_CType
    {
        private MemoPost_Type memoPostField;

        private MemoPostRmkInfo_CType[] memoPostRmkArrayField;

        private MemoTimeEntry_Type memoTimeEntryField;

        private MemoDtEntry_Type memoDtEntryField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        [XmlElement(Order=0)]
        public MemoPost_Type MemoPost {
            get {
                return this.memoPostField;
            }
            set {
                this.memoPostField = value;
            }
        }

        /// <summary>
        /// XmlArray writes a MemoPostRmkArray wrapper containing one MemoPostRmkInfo child per
        /// entry. A null array omits the wrapper, while an empty array writes an empty wrapper.
        /// </summary>
        [XmlArray(Order=1)]
        [XmlArrayItem("MemoPostRmkInfo")]
        public MemoPostRmkInfo_CType[] MemoPostRmkArray {
            get {
                return this.memoPostRmkArrayField;
            }
            set {
                this.memoPostRmkArrayField = value;
            }
        }

        /// <summary>
        /// Time and date are stored as two separate elements, and either one can be present without
        /// the other.
        /// </summary>
        [XmlElement(Order=2)]
        public MemoTimeEntry_Type MemoTimeEntry {
            get {
                return this.memoTimeEntryField;
            }
            set {
                this.memoTimeEntryField = value;
            }
        }

        [XmlElement(Order=3)]
        public MemoDtEntry_Type MemoDtEntry {
            get {
                return this.memoDtEntryField;
            }
            set {
                this.memoDtEntryField = value;
            }
        }

        [XmlElement(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        /// <summary>
        /// Collects child elements in this namespace that match no property above and writes them
        /// back after Ver_1, so content unknown to this type is preserved.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
