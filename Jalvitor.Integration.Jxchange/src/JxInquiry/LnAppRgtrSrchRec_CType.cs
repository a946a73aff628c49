/*
 * Defines one search-result record as a plain XML-serializable class that
 * System.Xml.Serialization.XmlSerializer reads and writes by mapping each public property to a
 * child element, in the sequence set by its Order value. Each property only stores and returns its
 * private backing field, with no validation, so any mix of set and null members is possible.
 * Nested record and descriptor types are serialized through their own mappings. The trailing Any
 * array keeps extra elements from the type's namespace that match no named member.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// The XML type is qualified with the namespace given here, so changing it stops this class
    /// from matching documents that use the existing namespace.
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAppRgtrSrchRec_CType
    {
        /// <summary>
        /// These backing fields hold the deserialized values; reference members left null are left
        /// out of XmlSerializer output, because none of the element mappings is marked nullable.
        /// </summary>
        private ResLnAppRgtrInfo_CType resLnAppRgtrInfoField;
        private LnAppBorwInfo_CType lnAppBorwInfoField;
        private LnAppCoBorwInfo_CType[] lnAppCoBorwArrayField;
        private LnAppId_Type lnAppIdField;
        private CrAppDesc_Type crAppDescField;
        private PurpDesc_Type purpDescField;
        private PropDesc_Type propDescField;
        private OccupDesc_Type occupDescField;
        private AppStatDesc_Type appStatDescField;
        private CRASMSADesc_Type cRASMSADescField;
        private CRACountyDesc_Type cRACountyDescField;
        private SecdMtgDesc_Type secdMtgDescField;
        private HOEPAStatDesc_Type hOEPAStatDescField;
        private LienStatDesc_Type lienStatDescField;
        private CRADelinDesc_Type cRADelinDescField;
        private FHLBPropDesc_Type fHLBPropDescField;
        private PreApprvAppDesc_Type preApprvAppDescField;
        private PurpDesc_Type lnPurpDescField;
        private Custom_CType customLnAppRgtrSrchRecField;
        private Ver_1_CType ver_1Field;
        private MHSecuredPropDesc_Type mHSecuredPropDescField;
        private MHLandPropIntDesc_Type mHLandPropIntDescField;
        private Ver_2_CType ver_2Field;
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every serialized member carries an explicit Order, numbered 0 to 23 with no gaps.
        /// XmlSerializer requires Order on all members once any member uses it, so a new property
        /// needs its own Order value, and reading expects the elements in this sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ResLnAppRgtrInfo_CType ResLnAppRgtrInfo { get { return resLnAppRgtrInfoField; } set { resLnAppRgtrInfoField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public LnAppBorwInfo_CType LnAppBorwInfo { get { return lnAppBorwInfoField; } set { lnAppBorwInfoField = value; } }
        /// <summary>
        /// The co-borrowers are written inside one LnAppCoBorwArray wrapper element, with one
        /// LnAppCoBorwInfo child per entry; because IsNullable is false, null entries are not
        /// written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order = 2)]
        [System.Xml.Serialization.XmlArrayItem("LnAppCoBorwInfo", IsNullable = false)]
        public LnAppCoBorwInfo_CType[] LnAppCoBorwArray { get { return lnAppCoBorwArrayField; } set { lnAppCoBorwArrayField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public LnAppId_Type LnAppId { get { return lnAppIdField; } set { lnAppIdField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public CrAppDesc_Type CrAppDesc { get { return crAppDescField; } set { crAppDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public PurpDesc_Type PurpDesc { get { return purpDescField; } set { purpDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public PropDesc_Type PropDesc { get { return propDescField; } set { propDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 7)]
        public OccupDesc_Type OccupDesc { get { return occupDescField; } set { occupDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 8)]
        public AppStatDesc_Type AppStatDesc { get { return appStatDescField; } set { appStatDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 9)]
        public CRASMSADesc_Type CRASMSADesc { get { return cRASMSADescField; } set { cRASMSADescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 10)]
        public CRACountyDesc_Type CRACountyDesc { get { return cRACountyDescField; } set { cRACountyDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 11)]
        public SecdMtgDesc_Type SecdMtgDesc { get { return secdMtgDescField; } set { secdMtgDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 12)]
        public HOEPAStatDesc_Type HOEPAStatDesc { get { return hOEPAStatDescField; } set { hOEPAStatDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 13)]
        public LienStatDesc_Type LienStatDesc { get { return lienStatDescField; } set { lienStatDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 14)]
        public CRADelinDesc_Type CRADelinDesc { get { return cRADelinDescField; } set { cRADelinDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 15)]
        public FHLBPropDesc_Type FHLBPropDesc { get { return fHLBPropDescField; } set { fHLBPropDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 16)]
        public PreApprvAppDesc_Type PreApprvAppDesc { get { return preApprvAppDescField; } set { preApprvAppDescField = value; } }
        /// <summary>
        /// LnPurpDesc shares PurpDesc_Type with PurpDesc at Order 5, but each has its own element
        /// name and backing field, so the two values are independent.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 17)]
        public PurpDesc_Type LnPurpDesc { get { return lnPurpDescField; } set { lnPurpDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 18)]
        public Custom_CType CustomLnAppRgtrSrchRec { get { return customLnAppRgtrSrchRecField; } set { customLnAppRgtrSrchRecField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 19)]
        public Ver_1_CType Ver_1 { get { return ver_1Field; } set { ver_1Field = value; } }
        [System.Xml.Serialization.XmlElement(Order = 20)]
        public MHSecuredPropDesc_Type MHSecuredPropDesc { get { return mHSecuredPropDescField; } set { mHSecuredPropDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 21)]
        public MHLandPropIntDesc_Type MHLandPropIntDesc { get { return mHLandPropIntDescField; } set { mHLandPropIntDescField = value; } }
        [System.Xml.Serialization.XmlElement(Order = 22)]
        public Ver_2_CType Ver_2 { get { return ver_2Field; } set { ver_2Field = value; } }
        /// <summary>
        /// On reading, XmlAnyElement collects any element from the type's namespace that no named
        /// property claims; on writing, it emits them last, after Ver_2. Because it is limited to
        /// this namespace, elements from other namespaces are not captured in this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 23)]
        public System.Xml.XmlElement[] Any { get { return anyField; } set { anyField = value; } }
    }
}
