using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmAppBorwInfo_CType : INotifyPropertyChanged
    {
        private PersonName_CType borwNameField;

        private Addr_CType borwAddrField;

        private TaxId_Type borwTaxIdField;

        private PhoneInfo_CType[] borwPhoneInfoArrayField;

        private BorwBirthDt_Type borwBirthDtField;

        private YrEduc_Type borwYrEducField;

        private MartialStatType_Type borwMartialStatTypeField;

        private DepdentNum_Type borwDepdentNumField;

        private DepdentInfoRec_CType[] borwDepdentArrayField;

        private HousingDispType_Type borwHousingDispTypeField;

        private Term_CType borwHousingTermField;

        private Addr_CType borwMailAddrField;

        private Addr_CType borwPrevAddrField;

        private HousingDispType_Type borwPrevHousingDispTypeField;

        private Term_CType borwPrevHousingTermField;

        private DriverLicId_Type borwDriverLicIdField;

        private EmplInfo_CType borwEmplInfoField;

        private IncmInfo_CType borwIncmInfoField;

        private EmplInfo_CType[] borwPrevEmplArrayField;

        private DeclAppInfo_CType borwDeclAppInfoField;

        private EthnicType_Type borwEthnicTypeField;

        private BorwRaceCode_Type borwRaceCodeField;

        private BorwGender_Type borwGenderField;

        private AlimonyOthMainType_Type borwAlimonyOthMainTypeField;

        private IncmRed_Type borwIncmRedField;

        private IncmRedRsn_Type borwIncmRedRsnField;

        private PrevCrRecv_Type borwPrevCrRecvField;

        private PrevCrRecvDt_Type borwPrevCrRecvDtField;

        private PersonName_CType borwNearRelNameField;

        private Addr_CType borwNearRelAddrField;

        private PhoneInfo_CType borwNearRelPhoneField;

        private NearRelCode_Type borwNearRelCodeField;

        private MltryStat_Type borwMltryStatField;

        private MltryBr_Type borwMltryBrField;

        private AssetLiabJoint_Type assetLiabJointField;

        private PltfmAppAssetLiabInfo_CType borwAppAssetLiabInfoField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        [XmlElement(Order = 0)]
        public PersonName_CType BorwName { set { } }

        [XmlElement(Order = 1)]
        public Addr_CType BorwAddr { set { } }

        [XmlElement(Order = 2)]
        public TaxId_Type BorwTaxId { set { } }

        /// <summary>
        /// The phones are wrapped in a BorwPhoneInfoArray element with one PhoneInfo child per
        /// entry, and unlike the other two arrays this one leaves IsNullable unset.
        /// </summary>
        [XmlArray(Order = 3)]
        [XmlArrayItem("PhoneInfo")]
        public PhoneInfo_CType[] BorwPhoneInfoArray { set { } }

        [XmlElement(Order = 4)]
        public BorwBirthDt_Type BorwBirthDt { set { } }

        [XmlElement(Order = 5)]
        public YrEduc_Type BorwYrEduc { set { } }

        [XmlElement(Order = 6)]
        public MartialStatType_Type BorwMartialStatType { set { } }

        /// <summary>
        /// BorwDepdentNum at Order 7 and BorwDepdentArray at Order 8 are separate elements, and
        /// nothing in this type ties the number to the array's length.
        /// </summary>
        [XmlElement(Order = 7)]
        public DepdentNum_Type BorwDepdentNum { set { } }

        /// <summary>
        /// With IsNullable false, a null entry produces no DepdentInfoRec child rather than an
        /// xsi:nil one.
        /// </summary>
        [XmlArray(Order = 8)]
        [XmlArrayItem("DepdentInfoRec", IsNullable = false)]
        public DepdentInfoRec_CType[] BorwDepdentArray { set { } }

        /// <summary>
        /// The same pair of types recurs at Order 13 and 14 as BorwPrevHousingDispType and
        /// BorwPrevHousingTerm, so only element names and positions separate the two pairs.
        /// </summary>
        [XmlElement(Order = 9)]
        public HousingDispType_Type BorwHousingDispType { set { } }

        [XmlElement(Order = 10)]
        public Term_CType BorwHousingTerm { set { } }

        /// <summary>
        /// Addr_CType appears at Order 1, 11, 12 and 29, and the element name taken from each
        /// property is what distinguishes these addresses in the XML.
        /// </summary>
        [XmlElement(Order = 11)]
        public Addr_CType BorwMailAddr { set { } }

        [XmlElement(Order = 12)]
        public Addr_CType BorwPrevAddr { set { } }

        [XmlElement(Order = 13)]
        public HousingDispType_Type BorwPrevHousingDispType { set { } }

        [XmlElement(Order = 14)]
        public Term_CType BorwPrevHousingTerm { set { } }

        [XmlElement(Order = 15)]
        public DriverLicId_Type BorwDriverLicId { set { } }

        /// <summary>
        /// BorwEmplInfo is a single EmplInfo_CType element at Order 16, whereas BorwPrevEmplArray
        /// at Order 18 wraps repeated EmplInfo children and skips null entries because IsNullable
        /// is false.
        /// </summary>
        [XmlElement(Order = 16)]
        public EmplInfo_CType BorwEmplInfo { set { } }

        [XmlElement(Order = 17)]
        public IncmInfo_CType BorwIncmInfo { set { } }

        [XmlArray(Order = 18)]
        [XmlArrayItem("EmplInfo", IsNullable = false)]
        public EmplInfo_CType[] BorwPrevEmplArray { set { } }

        [XmlElement(Order = 19)]
        public DeclAppInfo_CType BorwDeclAppInfo { set { } }

        [XmlElement(Order = 20)]
        public EthnicType_Type BorwEthnicType { set { } }

        [XmlElement(Order = 21)]
        public BorwRaceCode_Type BorwRaceCode { set { } }

        [XmlElement(Order = 22)]
        public BorwGender_Type BorwGender { set { } }

        [XmlElement(Order = 23)]
        public AlimonyOthMainType_Type BorwAlimonyOthMainType { set { } }

        [XmlElement(Order = 24)]
        public IncmRed_Type BorwIncmRed { set { } }

        [XmlElement(Order = 25)]
        public IncmRedRsn_Type BorwIncmRedRsn { set { } }

        [XmlElement(Order = 26)]
        public PrevCrRecv_Type BorwPrevCrRecv { set { } }

        [XmlElement(Order = 27)]
        public PrevCrRecvDt_Type BorwPrevCrRecvDt { set { } }

        /// <summary>
        /// PersonName_CType also backs BorwName at Order 0, and PhoneInfo_CType also backs the
        /// phone array at Order 3, so these members reuse those shapes under their own element
        /// names.
        /// </summary>
        [XmlElement(Order = 28)]
        public PersonName_CType BorwNearRelName { set { } }

        [XmlElement(Order = 29)]
        public Addr_CType BorwNearRelAddr { set { } }

        [XmlElement(Order = 30)]
        public PhoneInfo_CType BorwNearRelPhone { set { } }

        [XmlElement(Order = 31)]
        public NearRelCode_Type BorwNearRelCode { set { } }

        [XmlElement(Order = 32)]
        public MltryStat_Type BorwMltryStat { set { } }

        [XmlElement(Order = 33)]
        public MltryBr_Type BorwMltryBr { set { } }

        [XmlElement(Order = 34)]
        public AssetLiabJoint_Type AssetLiabJoint { set { } }

        [XmlElement(Order = 35)]
        public PltfmAppAssetLiabInfo_CType BorwAppAssetLiabInfo { set { } }

        /// <summary>
        /// Any new member needs its own Order value as well, because XmlSerializer rejects a type
        /// in which some members set Order and others do not.
        /// </summary>
        [XmlElement(Order = 36)]
        public Ver_1_CType Ver_1 { set { } }

        /// <summary>
        /// Any must keep the highest Order so that unmatched elements from the type's namespace
        /// come after every named member, including Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 37)]
        public XmlElement[] Any { set { } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }
}
