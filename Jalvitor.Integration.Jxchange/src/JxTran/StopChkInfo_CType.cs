using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Stop-payment detail record. Child elements are written and read in the fixed Order sequence
    /// that the schema expects.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopChkInfo_CType : INotifyPropertyChanged
    {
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
    	private XmlElement[] anyField;

    	/// <summary>
    	/// Once one member uses Order, XmlSerializer requires every serialized member to carry it.
    	/// A new element needs its own unique Order.
    	/// </summary>
    	[XmlElement(Order = 0)]
    	public OffCode_Type OffCode
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 1)]
    	public ExpDt_Type ExpDt
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 2)]
    	public LowAmt_Type LowAmt
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 3)]
    	public HighAmt_Type HighAmt
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 4)]
    	public ChkDt_Type ChkDt
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 5)]
    	public ChkNumStart_Type ChkNumStart
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 6)]
    	public ChkNumEnd_Type ChkNumEnd
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 7)]
    	public StopChg_Type StopChg
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 8)]
    	public PayeeName_Type PayeeName
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 9)]
    	public ACHCompId_Type ACHCompId
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 10)]
    	public ACHStdEntryClass_Type ACHStdEntryClass
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 11)]
    	public ACHDrCRAll_Type ACHDrCRAll
    	{
    		set
    		{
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
    		set
    		{
    		}
    	}

    	/// <summary>
    	/// The Ver_n elements separate groups of later fields, so each group must keep its position
    	/// after the fields before it.
    	/// </summary>
    	[XmlElement(Order = 13)]
    	public Ver_1_CType Ver_1
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 14)]
    	public HldEntireBal_Type HldEntireBal
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 15)]
    	public Ver_2_CType Ver_2
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 16)]
    	public StopNotCode_Type StopNotCode
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 17)]
    	public EffDt_Type EffDt
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 18)]
    	public Ver_3_CType Ver_3
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 19)]
    	public RelAcctId_Type RelAcctId
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 20)]
    	public RelAcctType_Type RelAcctType
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 21)]
    	public PostAdvCode_Type PostAdvCode
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 22)]
    	public Ver_4_CType Ver_4
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 23)]
    	public AvlBalEffDt_Type AvlBalEffDt
    	{
    		set
    		{
    		}
    	}

    	[XmlElement(Order = 24)]
    	public Ver_5_CType Ver_5
    	{
    		set
    		{
    		}
    	}

    	/// <summary>
    	/// Catches unrecognised elements in the TPG namespace so they survive a round trip. It
    	/// stays last, after all known elements.
    	/// </summary>
    	[XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 25)]
    	public XmlElement[] Any
    	{
    		set
    		{
    		}
    	}

    	/// <summary>
    	/// Listeners are not serialized, so a deserialized copy starts with none attached.
    	/// </summary>
    	[field: NonSerialized()]
    	public event PropertyChangedEventHandler PropertyChanged;

    	protected void RaisePropertyChanged(string propertyName)
    	{
    	}
    }
}
