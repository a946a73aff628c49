namespace Jalvitor.Integration.Jxchange.JxLoan
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public  sealed class PltfmResLnAppAdd_CType : System.ComponentModel.INotifyPropertyChanged
	{
		
		private PltfmAppLnInfo_CType pltfmAppLnInfoField;
		
		private PltfmRECollatInfo_CType pltfmRECollatInfoField;
		
		private PltfmAppBorwInfo_CType pltfmAppBorwInfoField;
		
		private PltfmAppCoBorwInfoRec_CType[] pltfmAppCoBorwArrayField;
		
		private PltfmAppHousingInfo_CType pltfmAppHousingInfoField;
		
		private Custom_CType customField;
		
		private Ver_1_CType ver_1Field;
		
		private System.Xml.XmlElement[] anyField;

		private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PltfmAppLnInfo_CType PltfmAppLnInfo
		{
			get { return this.pltfmAppLnInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.pltfmAppLnInfoField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public PltfmRECollatInfo_CType PltfmRECollatInfo
		{
			get { return this.pltfmRECollatInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.pltfmRECollatInfoField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public PltfmAppBorwInfo_CType PltfmAppBorwInfo
		{
			get { return this.pltfmAppBorwInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.pltfmAppBorwInfoField = value; }
		}

		[global::System.Xml.Serialization.XmlArrayAttribute(Order=3)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute("PltfmAppCoBorwInfoRec", IsNullable=false)]
		public PltfmAppCoBorwInfoRec_CType[] PltfmAppCoBorwArray
		{
			get { return this.pltfmAppCoBorwArrayField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.pltfmAppCoBorwArrayField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public PltfmAppHousingInfo_CType PltfmAppHousingInfo
		{
			get { return this.pltfmAppHousingInfoField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.pltfmAppHousingInfoField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public Custom_CType Custom
		{
			get { return this.customField; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.customField = value; }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public Ver_1_CType Ver_1
		{
			get { return this.ver_1Field; }
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.ver_1Field = value; }
		}

		[System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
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
		public PltfmResLnAppAdd_CType()
		{
		}
	}
}
