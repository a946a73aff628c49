namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public  sealed class PltfmAppCoBorwInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
	{
		
		private PersonName_CType coBorwNameField;
		
		private Addr_CType coBorwAddrField;
		
		private TaxId_Type coBorwTaxIdField;
		
		private PhoneInfo_CType[] coBorwPhoneInfoArrayField;
		
		private CoBorwBirthDt_Type coBorwBirthDtField;
		
		private YrEduc_Type coBorwYrEducField;
		
		private MartialStatType_Type coBorwMartialStatTypeField;
		
		private DepdentNum_Type coBorwDepdentNumField;
		
		private DepdentInfoRec_CType[] coBorwDepdentArrayField;
		
		private HousingDispType_Type coBorwHousingDispTypeField;
		
		private Term_CType coBorwHousingTermField;
		
		private Addr_CType coBorwMailAddrField;
		
		private Addr_CType coBorwPrevAddrField;
		
		private HousingDispType_Type coBorwPrevHousingDispTypeField;
		
		private Term_CType coBorwPrevHousingTermField;
		
		private DriverLicId_Type coBorwDriverLicIdField;
		
		private EmplInfo_CType coBorwEmplInfoField;
		
		private IncmInfo_CType coBorwIncmInfoField;
		
		private EmplInfo_CType[] coBorwPrevEmplArrayField;
		
		private DeclAppInfo_CType coBorwDeclAppInfoField;
		
		private EthnicType_Type coBorwEthnicTypeField;
		
		private CoBorwRaceCode_Type coBorwRaceCodeField;
		
		private CoBorwGender_Type coBorwGenderField;
		
		private AlimonyOthMainType_Type coBorwAlimonyOthMainTypeField;
		
		private IncmRed_Type coBorwIncmRedField;
		
		private IncmRedRsn_Type coBorwIncmRedRsnField;
		
		private PrevCrRecv_Type coBorwPrevCrRecvField;
		
		private PrevCrRecvDt_Type coBorwPrevCrRecvDtField;
		
		private PersonName_CType coBorwNearRelNameField;
		
		private Addr_CType coBorwNearRelAddrField;
		
		private PhoneInfo_CType coBorwNearRelPhoneField;
		
		private NearRelCode_Type coBorwNearRelCodeField;
		
		private MltryStat_Type coBorwMltryStatField;
		
		private MltryBr_Type coBorwMltryBrField;
		
		private PltfmAppAssetLiabInfo_CType coBorwAppAssetLiabInfoField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;

		private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PersonName_CType CoBorwName
		{
			get { return this.coBorwNameField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwNameField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public Addr_CType CoBorwAddr
		{
			get { return this.coBorwAddrField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwAddrField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public TaxId_Type CoBorwTaxId
		{
			get { return this.coBorwTaxIdField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwTaxIdField = value; }
		}

		[global::System.Xml.Serialization.XmlArrayAttribute(Order=3)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
		public PhoneInfo_CType[] CoBorwPhoneInfoArray
		{
			get { return this.coBorwPhoneInfoArrayField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwPhoneInfoArrayField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public CoBorwBirthDt_Type CoBorwBirthDt
		{
			get { return this.coBorwBirthDtField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwBirthDtField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public YrEduc_Type CoBorwYrEduc
		{
			get { return this.coBorwYrEducField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwYrEducField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public MartialStatType_Type CoBorwMartialStatType
		{
			get { return this.coBorwMartialStatTypeField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwMartialStatTypeField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public DepdentNum_Type CoBorwDepdentNum
		{
			get { return this.coBorwDepdentNumField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwDepdentNumField = value; }
		}

		[global::System.Xml.Serialization.XmlArrayAttribute(Order=8)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute("DepdentInfoRec", IsNullable=false)]
		public DepdentInfoRec_CType[] CoBorwDepdentArray
		{
			get { return this.coBorwDepdentArrayField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwDepdentArrayField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public HousingDispType_Type CoBorwHousingDispType
		{
			get { return this.coBorwHousingDispTypeField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwHousingDispTypeField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public Term_CType CoBorwHousingTerm
		{
			get { return this.coBorwHousingTermField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwHousingTermField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public Addr_CType CoBorwMailAddr
		{
			get { return this.coBorwMailAddrField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwMailAddrField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=12)]
		public Addr_CType CoBorwPrevAddr
		{
			get { return this.coBorwPrevAddrField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwPrevAddrField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=13)]
		public HousingDispType_Type CoBorwPrevHousingDispType
		{
			get { return this.coBorwPrevHousingDispTypeField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwPrevHousingDispTypeField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=14)]
		public Term_CType CoBorwPrevHousingTerm
		{
			get { return this.coBorwPrevHousingTermField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwPrevHousingTermField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=15)]
		public DriverLicId_Type CoBorwDriverLicId
		{
			get { return this.coBorwDriverLicIdField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwDriverLicIdField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=16)]
		public EmplInfo_CType CoBorwEmplInfo
		{
			get { return this.coBorwEmplInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwEmplInfoField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=17)]
		public IncmInfo_CType CoBorwIncmInfo
		{
			get { return this.coBorwIncmInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwIncmInfoField = value; }
		}

		[global::System.Xml.Serialization.XmlArrayAttribute(Order=18)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute("EmplInfo", IsNullable=false)]
		public EmplInfo_CType[] CoBorwPrevEmplArray
		{
			get { return this.coBorwPrevEmplArrayField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwPrevEmplArrayField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=19)]
		public DeclAppInfo_CType CoBorwDeclAppInfo
		{
			get { return this.coBorwDeclAppInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwDeclAppInfoField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=20)]
		public EthnicType_Type CoBorwEthnicType
		{
			get { return this.coBorwEthnicTypeField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwEthnicTypeField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=21)]
		public CoBorwRaceCode_Type CoBorwRaceCode
		{
			get { return this.coBorwRaceCodeField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwRaceCodeField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=22)]
		public CoBorwGender_Type CoBorwGender
		{
			get { return this.coBorwGenderField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwGenderField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=23)]
		public AlimonyOthMainType_Type CoBorwAlimonyOthMainType
		{
			get { return this.coBorwAlimonyOthMainTypeField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwAlimonyOthMainTypeField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=24)]
		public IncmRed_Type CoBorwIncmRed
		{
			get { return this.coBorwIncmRedField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwIncmRedField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=25)]
		public IncmRedRsn_Type CoBorwIncmRedRsn
		{
			get { return this.coBorwIncmRedRsnField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwIncmRedRsnField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=26)]
		public PrevCrRecv_Type CoBorwPrevCrRecv
		{
			get { return this.coBorwPrevCrRecvField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwPrevCrRecvField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=27)]
		public PrevCrRecvDt_Type CoBorwPrevCrRecvDt
		{
			get { return this.coBorwPrevCrRecvDtField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwPrevCrRecvDtField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=28)]
		public PersonName_CType CoBorwNearRelName
		{
			get { return this.coBorwNearRelNameField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwNearRelNameField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=29)]
		public Addr_CType CoBorwNearRelAddr
		{
			get { return this.coBorwNearRelAddrField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwNearRelAddrField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=30)]
		public PhoneInfo_CType CoBorwNearRelPhone
		{
			get { return this.coBorwNearRelPhoneField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwNearRelPhoneField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=31)]
		public NearRelCode_Type CoBorwNearRelCode
		{
			get { return this.coBorwNearRelCodeField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwNearRelCodeField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=32)]
		public MltryStat_Type CoBorwMltryStat
		{
			get { return this.coBorwMltryStatField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwMltryStatField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=33)]
		public MltryBr_Type CoBorwMltryBr
		{
			get { return this.coBorwMltryBrField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwMltryBrField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=34)]
		public PltfmAppAssetLiabInfo_CType CoBorwAppAssetLiabInfo
		{
			get { return this.coBorwAppAssetLiabInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.coBorwAppAssetLiabInfoField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=35)]
		public Ver_1_CType Ver_1
		{
			get { return this.ver_1Field; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.ver_1Field = value; }
		}

		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=36)]
		public System.Xml.XmlElement[] Any
		{
			get { return this.anyField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.anyField = value; }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			add
			{ this.propertyChangedField += value; }

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			remove
			{ this.propertyChangedField -= value; }
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			if (this.propertyChangedField != null)
			{
				this.propertyChangedField(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PltfmAppCoBorwInfoRec_CType()
		{
		}
	}
}
