/*
 * Groups the stop-payment fields as child elements, each held by reference to its own element
 * type, with remarks as an array and unrecognised elements kept in Any. A new instance has every
 * member null, and XmlSerializer leaves null members out of the output. Each setter stores the
 * reference and then raises PropertyChanged with the property's name, and none checks values
 * against each other. Properties can be set in any order, because the output order comes only from
 * the Order numbers.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
	/// <summary>
	/// Stop-payment detail record. Child elements are written and read in the fixed Order sequence
	/// that the schema expects.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class StopChkInfo_CType : INotifyPropertyChanged
	{
		/// <summary>
		/// Each child field starts null, and a null one writes no element, so an unset field and an
		/// absent element read the same after a round trip.
		/// </summary>
		private OffCode_Type offCodeField;
		private ExpDt_Type expDtField;
		private LowAmt_Type lowAmtField;
		private HighAmt_Type highAmtField;
		private ChkDt_Type chkDtField;
		private ChkNumStart_Type chkNumStartField;
		private ChkNumEnd_Type chkNumEndField;
		private StopChg_Type stopChgField;
		private PayeeName_Type payeeNameField;
		private ACHCompId_Type aCHCompIdField;
		private ACHStdEntryClass_Type aCHStdEntryClassField;
		private ACHDrCRAll_Type aCHDrCRAllField;
		/// <summary>
		/// A null array writes no RmkArray wrapper at all, while an empty array writes an empty
		/// wrapper, so the two cases differ in the XML.
		/// </summary>
		private RmkInfo_CType[] rmkArrayField;
		private Ver_1_CType ver_1Field;
		private HldEntireBal_Type hldEntireBalField;
		private Ver_2_CType ver_2Field;
		private StopNotCode_Type stopNotCodeField;
		private EffDt_Type effDtField;
		private Ver_3_CType ver_3Field;
		private RelAcctId_Type relAcctIdField;
		private RelAcctType_Type relAcctTypeField;
		private PostAdvCode_Type postAdvCodeField;
		private Ver_4_CType ver_4Field;
		private AvlBalEffDt_Type avlBalEffDtField;
		private Ver_5_CType ver_5Field;
		/// <summary>
		/// Holds elements the serializer couldn't map to a named member; they are written back out
		/// after all named children.
		/// </summary>
		private XmlElement[] anyField;

		/// <summary>
		/// Once one member uses Order, XmlSerializer requires every serialized member to carry it.
		/// A new element needs its own unique Order.
		/// </summary>
		[XmlElement(Order = 0)]
		public OffCode_Type OffCode
		{
			get
			{
			    return this.offCodeField;
			}
			set
			{
			    // The field is written before the event is raised, so a handler that reads OffCode
			    // sees the new reference.
			    this.offCodeField = value;
			    this.RaisePropertyChanged("OffCode");
			}
		}

		[XmlElement(Order = 1)]
		public ExpDt_Type ExpDt
		{
			get
			{
			    return this.expDtField;
			}
			set
			{
			    this.expDtField = value;
			    this.RaisePropertyChanged("ExpDt");
			}
		}

		[XmlElement(Order = 2)]
		public LowAmt_Type LowAmt
		{
			get
			{
			    return this.lowAmtField;
			}
			set
			{
			    // LowAmt and HighAmt are stored independently; nothing here requires the low
			    // amount to be at most the high one, so a range of 500 to 100 is kept as given.
			    this.lowAmtField = value;
			    this.RaisePropertyChanged("LowAmt");
			}
		}

		[XmlElement(Order = 3)]
		public HighAmt_Type HighAmt
		{
			get
			{
			    return this.highAmtField;
			}
			set
			{
			    this.highAmtField = value;
			    this.RaisePropertyChanged("HighAmt");
			}
		}

		[XmlElement(Order = 4)]
		public ChkDt_Type ChkDt
		{
			get
			{
			    return this.chkDtField;
			}
			set
			{
			    this.chkDtField = value;
			    this.RaisePropertyChanged("ChkDt");
			}
		}

		[XmlElement(Order = 5)]
		public ChkNumStart_Type ChkNumStart
		{
			get
			{
			    return this.chkNumStartField;
			}
			set
			{
			    // Likewise ChkNumStart is never compared with ChkNumEnd; the two ends of a
			    // check-number range are held separately.
			    this.chkNumStartField = value;
			    this.RaisePropertyChanged("ChkNumStart");
			}
		}

		[XmlElement(Order = 6)]
		public ChkNumEnd_Type ChkNumEnd
		{
			get
			{
			    return this.chkNumEndField;
			}
			set
			{
			    this.chkNumEndField = value;
			    this.RaisePropertyChanged("ChkNumEnd");
			}
		}

		[XmlElement(Order = 7)]
		public StopChg_Type StopChg
		{
			get
			{
			    return this.stopChgField;
			}
			set
			{
			    // Only the reference is observed here: changing StopChg.Value later raises
			    // PropertyChanged on the StopChg_Type object, not on this record.
			    this.stopChgField = value;
			    this.RaisePropertyChanged("StopChg");
			}
		}

		[XmlElement(Order = 8)]
		public PayeeName_Type PayeeName
		{
			get
			{
			    return this.payeeNameField;
			}
			set
			{
			    this.payeeNameField = value;
			    this.RaisePropertyChanged("PayeeName");
			}
		}

		[XmlElement(Order = 9)]
		public ACHCompId_Type ACHCompId
		{
			get
			{
			    return this.aCHCompIdField;
			}
			set
			{
			    this.aCHCompIdField = value;
			    this.RaisePropertyChanged("ACHCompId");
			}
		}

		[XmlElement(Order = 10)]
		public ACHStdEntryClass_Type ACHStdEntryClass
		{
			get
			{
			    return this.aCHStdEntryClassField;
			}
			set
			{
			    this.aCHStdEntryClassField = value;
			    this.RaisePropertyChanged("ACHStdEntryClass");
			}
		}

		[XmlElement(Order = 11)]
		public ACHDrCRAll_Type ACHDrCRAll
		{
			get
			{
			    return this.aCHDrCRAllField;
			}
			set
			{
			    this.aCHDrCRAllField = value;
			    this.RaisePropertyChanged("ACHDrCRAll");
			}
		}

		/// <summary>
		/// The array is wrapped in an RmkArray element, with each entry written as a RmkInfo
		/// element. The Order applies to the wrapper.
		/// </summary>
		[XmlArray(Order = 12)]
		[XmlArrayItem("RmkInfo")]
		public RmkInfo_CType[] RmkArray
		{
			get
			{
			    return this.rmkArrayField;
			}
			set
			{
			    // Replacing the whole array raises the event, but assigning into an element of the
			    // existing array raises nothing.
			    this.rmkArrayField = value;
			    this.RaisePropertyChanged("RmkArray");
			}
		}

		/// <summary>
		/// The Ver_n elements separate groups of later fields, so each group must keep its position
		/// after the fields before it.
		/// </summary>
		[XmlElement(Order = 13)]
		public Ver_1_CType Ver_1
		{
			get
			{
			    return this.ver_1Field;
			}
			set
			{
			    this.ver_1Field = value;
			    this.RaisePropertyChanged("Ver_1");
			}
		}

		[XmlElement(Order = 14)]
		public HldEntireBal_Type HldEntireBal
		{
			get
			{
			    return this.hldEntireBalField;
			}
			set
			{
			    this.hldEntireBalField = value;
			    this.RaisePropertyChanged("HldEntireBal");
			}
		}

		[XmlElement(Order = 15)]
		public Ver_2_CType Ver_2
		{
			get
			{
			    return this.ver_2Field;
			}
			set
			{
			    this.ver_2Field = value;
			    this.RaisePropertyChanged("Ver_2");
			}
		}

		[XmlElement(Order = 16)]
		public StopNotCode_Type StopNotCode
		{
			get
			{
			    return this.stopNotCodeField;
			}
			set
			{
			    this.stopNotCodeField = value;
			    this.RaisePropertyChanged("StopNotCode");
			}
		}

		[XmlElement(Order = 17)]
		public EffDt_Type EffDt
		{
			get
			{
			    return this.effDtField;
			}
			set
			{
			    this.effDtField = value;
			    this.RaisePropertyChanged("EffDt");
			}
		}

		[XmlElement(Order = 18)]
		public Ver_3_CType Ver_3
		{
			get
			{
			    return this.ver_3Field;
			}
			set
			{
			    this.ver_3Field = value;
			    this.RaisePropertyChanged("Ver_3");
			}
		}

		[XmlElement(Order = 19)]
		public RelAcctId_Type RelAcctId
		{
			get
			{
			    return this.relAcctIdField;
			}
			set
			{
			    this.relAcctIdField = value;
			    this.RaisePropertyChanged("RelAcctId");
			}
		}

		[XmlElement(Order = 20)]
		public RelAcctType_Type RelAcctType
		{
			get
			{
			    return this.relAcctTypeField;
			}
			set
			{
			    this.relAcctTypeField = value;
			    this.RaisePropertyChanged("RelAcctType");
			}
		}

		[XmlElement(Order = 21)]
		public PostAdvCode_Type PostAdvCode
		{
			get
			{
			    return this.postAdvCodeField;
			}
			set
			{
			    this.postAdvCodeField = value;
			    this.RaisePropertyChanged("PostAdvCode");
			}
		}

		[XmlElement(Order = 22)]
		public Ver_4_CType Ver_4
		{
			get
			{
			    return this.ver_4Field;
			}
			set
			{
			    this.ver_4Field = value;
			    this.RaisePropertyChanged("Ver_4");
			}
		}

		[XmlElement(Order = 23)]
		public AvlBalEffDt_Type AvlBalEffDt
		{
			get
			{
			    return this.avlBalEffDtField;
			}
			set
			{
			    this.avlBalEffDtField = value;
			    this.RaisePropertyChanged("AvlBalEffDt");
			}
		}

		/// <summary>
		/// Ver_5 has the highest named Order at 24; a field added after it would take 25, and Any
		/// would move to 26 so it stays last.
		/// </summary>
		[XmlElement(Order = 24)]
		public Ver_5_CType Ver_5
		{
			get
			{
			    return this.ver_5Field;
			}
			set
			{
			    this.ver_5Field = value;
			    this.RaisePropertyChanged("Ver_5");
			}
		}

		/// <summary>
		/// Catches unrecognised elements in the TPG namespace so they survive a round trip. It
		/// stays last, after all known elements.
		/// </summary>
		[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 25)]
		public XmlElement[] Any
		{
			get
			{
			    return this.anyField;
			}
			set
			{
			    // The serializer fills this array when it reads unknown elements; it stays null
			    // when every element matched a named member.
			    this.anyField = value;
			    this.RaisePropertyChanged("Any");
			}
		}

		/// <summary>
		/// Listeners are not serialized, so a deserialized copy starts with none attached.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected in a sealed class, so only this class's setters call it, each passing its
		/// property's name as a string literal; renaming a property without changing that string
		/// would send the old name to listeners.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
		    // Reading the handler once into a local means a concurrent last unsubscribe can't turn
		    // it null between the check and the call.
		    System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
		    if ((propertyChanged != null)) {
		        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
	}
}
