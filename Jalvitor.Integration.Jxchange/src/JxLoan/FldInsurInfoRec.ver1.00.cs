/*
 * Maps the flood insurance record element to an object whose children are single-value wrappers
 * such as CmntyId_Type and CoastalBaraDt_Type, an array of FldZoneIdInfo_CType entries, a Ver_1
 * child and a catch-all for extra elements. XmlSerializer reads and writes these children in the
 * sequence given by each member's Order, from FldInsurCode at 0 up to Any at 16. Each wrapper
 * carries its own text value and JHANull and Rstr attributes, so a whole record serializes as one
 * nested tree.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Xml.Serialization;

    /// <summary>
    /// Flood Insurance Information including Community and Coastal Barrier Indicators.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldInsurInfoRec_CType : System.ComponentModel.INotifyPropertyChanged
    {
        private FldInsurCode_Type fldInsurCodeField;
		private CoastalBaraDt_Type coastalBaraDtField;
		private CmntyId_Type cmntyIdField;
		private CmntyPgmDt_Type cmntyPgmDtField;
		private CmntyName_Type cmntyNameField;
		private ComplCompId_Type complCompIdField;
		private FldZoneDtrId_Type fldZoneDtrIdField;
		private FldZoneDtrCompId_Type fldZoneDtrCompIdField;
		private FldZoneDtrContractCode_Type fldZoneDtrContractCodeField;
		private FldZoneDtrDt_Type fldZoneDtrDtField;
		private FldZoneIdInfo_CType[] fldZoneIdArrayField;
		private FldZoneMapRevDt_Type fldZoneMapRevDtField;
		private FldZoneMapId_Type fldZoneMapIdField;
		private FldZoneMapDt_Type fldZoneMapDtField;
		private FldZonePanelDt_Type fldZonePanelDtField;
		private Ver_1_CType ver_1Field;
		private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once any member has an Order, XmlSerializer needs one on every serialized member.
        /// IsNullable true writes a null value as an empty element marked xsi:nil rather than
        /// leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, IsNullable = true)]
		public FldInsurCode_Type FldInsurCode {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 1, IsNullable = true)]
		public CoastalBaraDt_Type CoastalBaraDt {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2, IsNullable = true)]
		public CmntyId_Type CmntyId {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 3, IsNullable = true)]
		public CmntyPgmDt_Type CmntyPgmDt {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4, IsNullable = true)]
		public CmntyName_Type CmntyName {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5, IsNullable = true)]
		public ComplCompId_Type ComplCompId {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6, IsNullable = true)]
		public FldZoneDtrId_Type FldZoneDtrId {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 7, IsNullable = true)]
		public FldZoneDtrCompId_Type FldZoneDtrCompId {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 8, IsNullable = true)]
		public FldZoneDtrContractCode_Type FldZoneDtrContractCode {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 9, IsNullable = true)]
		public FldZoneDtrDt_Type FldZoneDtrDt {
			set { }
		}

		/// <summary>
		/// XmlArray wraps the entries in one FldZoneIdArray element with a FldZoneIdInfo child for
		/// each entry. Without IsNullable a null array is left out, while an empty array gives an
		/// empty wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlArrayAttribute(Order = 10)]
		[System.Xml.Serialization.XmlArrayItemAttribute("FldZoneIdInfo")]
		public FldZoneIdInfo_CType[] FldZoneIdArray {
			set { }
		}

        [System.Xml.Serialization.XmlElementAttribute(Order = 11, IsNullable = true)]
		public FldZoneMapRevDt_Type FldZoneMapRevDt {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 12, IsNullable = true)]
		public FldZoneMapId_Type FldZoneMapId {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 13, IsNullable = true)]
		public FldZoneMapDt_Type FldZoneMapDt {
			set { }
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 14, IsNullable = true)]
		public FldZonePanelDt_Type FldZonePanelDt {
			set { }
		}

		/// <summary>
		/// Unlike the members before it, Ver_1 has no IsNullable, so a null value is left out
		/// instead of written as a nil element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Order = 15)]
		public Ver_1_CType Ver_1 {
			set { }
		}

		/// <summary>
		/// XmlAnyElement gathers child elements of this namespace that match no other member and
		/// keeps them as raw XmlElement nodes. Its Order of 16 writes them after Ver_1.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute(Order = 16, Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
		public System.Xml.XmlElement[] Any {
			set { }
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The event is copied to a local before the null check, so a handler removed on another
		/// thread in between cannot cause a null reference.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
