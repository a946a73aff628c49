/*
 * Defines the data shapes for an XML search exchange: two request/response message-contract pairs,
 * the search records their responses carry, an element type whose text is a date and which has two
 * string attributes, and a large card-transaction record. Each type is a sealed class with a
 * public parameterless constructor. Attributes on the members fix the XML names, the namespace,
 * the order of children, whether null is written as a nil element, and a final catch-all for
 * unknown elements. The Order numbers, not the order in the source, decide the sequence in the
 * XML, so a new member needs a number that puts it in the right place among its neighbours.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using Jalvitor.Integration.Jxchange.JxInquiry;
using Jalvitor.Integration.Jxchange;
using System;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
	/// <remarks/>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class MsgPlacedDt_Type 
	{
		/// <summary>
		/// Private field of the same type as the JHANull property. XmlSerializer looks only at
		/// public members, so this field never appears in the XML under its own name.
		/// </summary>
		string jHANullField;
		
		/// <summary>
		/// Also private and not serialized; its type matches the Rstr property.
		/// </summary>
		string rstrField;
		
		/// <summary>
		/// Typed as DateTime to match Value. Because of its XmlText mapping with the date data
		/// type, only the calendar date is written, so a time of day does not survive a round trip
		/// through XML.
		/// </summary>
		System.DateTime valueField;
		
		/// <remarks/>
		[XmlAttribute()]
		public string JHANull
		{
			// XmlAttribute makes this an attribute of the element rather than a child element.
			// NoInlining keeps the JIT from folding this setter into its callers.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <remarks/>
		[XmlAttribute()]
		public string Rstr
		{
			// Rstr is a second attribute on the same element, so its name must stay distinct from
			// JHANull and from any other attribute added to this type.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlText(DataType="date")]
		public System.DateTime Value
		{
			// XmlText writes this value as the element's own text, next to the two attributes. The
			// date data type makes the serializer emit only the year-month-day form, with no time
			// part.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// XmlSerializer creates instances only through a public parameterless constructor, so
		/// removing this one or making it non-public would break deserialization of the type.
		/// </summary>
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MsgPlacedDt_Type()
		{
		}
	}

	/// <summary>
	/// This is a wrapped message contract: the body members below are enclosed in one element named
	/// by WrapperName. Their Order values 2, 3, 4, 5 and 7 are applied by sorting, so the unused
	/// numbers 1 and 6 leave no empty slots, and the catch-all Any always comes last.
	/// </summary>
	[MessageContractAttribute(WrapperName="GLMsgSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class GLMsgSrchRequest 
	{
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public BrCode_Type BrCode;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlElementAttribute(IsNullable=true)]
		public GLCostCtr_Type GLCostCtr;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[XmlElementAttribute(IsNullable=true)]
		public GLProdCode_Type GLProdCode;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public XmlElement[] Any;

		/// <summary>
		/// The message formatter needs this public parameterless constructor to build the request
		/// when reading one back from XML.
		/// </summary>
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GLMsgSrchRequest()
		{
		}
	}

	/// <summary>
	/// The response wrapper repeats BrCode, GLCostCtr and GLProdCode from the request in the same
	/// Order slots, 2 to 4. It puts AcctId first at Order 1 and the repeated GLMsgSrchRec items at
	/// Order 5, followed by Custom and the catch-all. The record array's IsNullable=true writes a
	/// null array as a nil element. Its item IsNullable=false means a null entry inside the array
	/// produces no element at all.
	/// </summary>
	[MessageContractAttribute(WrapperName="GLMsgSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class GLMsgSrchResponse 
	{
	    
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
		[XmlElementAttribute(IsNullable=true)]
		public AcctId_Type AcctId;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public BrCode_Type BrCode;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlElementAttribute(IsNullable=true)]
		public GLCostCtr_Type GLCostCtr;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[XmlElementAttribute(IsNullable=true)]
		public GLProdCode_Type GLProdCode;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
		[XmlArrayAttribute(IsNullable=true)]
		[XmlArrayItemAttribute("GLMsgSrchRec", IsNullable=false)]
		public GLMsgSrchRec_CType[] GLMsgSrchRecArray;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public XmlElement[] Any;

		/// <summary>
		/// As with the request, the formatter needs this public parameterless constructor to create
		/// the response while deserializing.
		/// </summary>
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GLMsgSrchResponse()
		{
		}
	}

	/// <summary>
	/// XmlType places this record's type in the shared namespace. Every public member carries an
	/// explicit Order from 0 to 10. Once any member of a class uses Order, XmlSerializer requires
	/// it on every element-like member, so adding one without an Order makes the serializer throw
	/// while building its mapping.
	/// </summary>
	[XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
	public sealed class AcctRelSrchRec_CType 
	{
		
		/// <summary>
		/// The eleven private fields match the eleven serialized properties in type and order.
		/// Being private, none of them is written to XML directly.
		/// </summary>
		CustId_Type custIdField;
		
		PersonName_CType personNameField;
		
		AcctRelCode_Type acctRelCodeField;
		
		AcctRelDesc_Type acctRelDescField;
		
		TaxId_Type taxIdField;
		
		TINDesc_Type tINDescField;
		
		Addr_CType addrField;
		
		CustType_Type custTypeField;
		
		BirthDt_Type birthDtField;
		
		Ver_1_CType ver_1Field;
		
		/// <summary>
		/// Has the same array type as the Any property, which receives unrecognized child elements
		/// during deserialization.
		/// </summary>
		XmlElement[] anyField;
		
		/// <remarks/>
		[XmlElementAttribute(Order=0)]
		public CustId_Type CustId
		{
			// Order 0 makes CustId the first child of each AcctRelSrchRec element. NoInlining
			// keeps the JIT from inlining this setter.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=1)]
		public PersonName_CType PersonName
		{
			// PersonName_CType is a complex type, so at Order 1 it is written as a nested element
			// with its own children.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=2)]
		public AcctRelCode_Type AcctRelCode
		{
			// At Order 2, AcctRelCode comes directly before AcctRelDesc at Order 3, so the code
			// element always precedes its description within a record.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=3)]
		public AcctRelDesc_Type AcctRelDesc
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=4)]
		public TaxId_Type TaxId
		{
			// TaxId and TINDesc at Orders 4 and 5 follow the same code-then-description pattern as
			// the pair above.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=5)]
		public TINDesc_Type TINDesc
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=6)]
		public Addr_CType Addr
		{
			// Order 6 places the nested Addr block between TINDesc and CustType; moving it changes
			// the child sequence of every record.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=7)]
		public CustType_Type CustType
		{
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=8)]
		public BirthDt_Type BirthDt
		{
			// BirthDt at Order 8 comes after CustType and before Ver_1.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Order=9)]
		public Ver_1_CType Ver_1
		{
			// Ver_1 at Order 9 comes just before the catch-all, so every named element is matched
			// before anything is handed to Any.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		
		/// <remarks/>
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
		public XmlElement[] Any
		{
			// XmlAnyElement, limited to the shared namespace, gathers any element in that
			// namespace that matches no named member and writes those elements back last, at Order
			// 10. Elements from other namespaces are not captured by this member.
			[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create each AcctRelSrchRec
		/// item while reading the response array.
		/// </summary>
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AcctRelSrchRec_CType()
		{
		}
	}

/// <remarks/>
	[MessageContractAttribute(WrapperName="AcctRelSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class AcctRelSrchRequest 
	{
				
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public AcctRelCode_Type AcctRelCode;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlArrayAttribute(IsNullable = true)]
        [XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public XmlElement[] Any;

		/// <summary>
		/// The AcctRelSrch request above uses Orders 2, 3, 5 and 7. IncXtendElemArray is written as
		/// an outer element containing one IncXtendElemInfo child per array entry. A null array is
		/// written as a nil element because of IsNullable=true. The formatter builds the request
		/// through this public parameterless constructor.
		/// </summary>
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AcctRelSrchRequest()
		{
		}
	}

	/// <summary>
	/// AccountId leads at Order 1 and AcctRelCode keeps Order 2, the same slot it has in the
	/// request. The AcctRelSrchRec items follow at Order 3 inside one wrapper element; null entries
	/// are skipped because of the item's IsNullable=false. Custom comes at 4 and the catch-all at
	/// 6.
	/// </summary>
	[MessageContractAttribute(WrapperName="AcctRelSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
	public sealed class AcctRelSrchResponse 
	{

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
		[XmlElementAttribute(IsNullable=true)]
		public AccountId_CType AccountId;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
		[XmlElementAttribute(IsNullable=true)]
		public AcctRelCode_Type AcctRelCode;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
		[XmlArrayAttribute(IsNullable=true)]
		[XmlArrayItemAttribute("AcctRelSrchRec", IsNullable=false)]
		public AcctRelSrchRec_CType[] AcctRelSrchRecArray;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
		[XmlElementAttribute(IsNullable=true)]
		public Custom_CType Custom;
		
		/// <remarks/>
		[MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
		[XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
		public XmlElement[] Any;

		/// <summary>
		/// The formatter uses this public parameterless constructor when deserializing the
		/// response.
		/// </summary>
		[MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AcctRelSrchResponse()
		{
		}
	}

    /// <remarks/>
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnISORec_CType
    {
        /// <summary>
        /// The 56 private fields match the 56 properties below, one to one and in the same order.
        /// Several types repeat across fields, so the serialized element name, which comes from the
        /// property name, is what tells them apart.
        /// </summary>
        EFTCardNum_Type eFTCardNumField;

        EFTTrnAffId_Type eFTTrnAffIdField;

        /// <summary>
        /// EFTTrnRqAmt_Type is used again for eFTTrnRqRevAmtField. The EFTTrnAmt, SurChgAmt and
        /// SerChgAmt types are likewise each used twice, once for an amount and once for its Rev
        /// counterpart.
        /// </summary>
        EFTTrnRqAmt_Type eFTTrnRqAmtField;

        EFTSwchTrnDt_Type eFTSwchTrnDtField;

        EFTSwchTrnTime_Type eFTSwchTrnTimeField;

        EFTSwchSeqId_Type eFTSwchSeqIdField;

        EFTTrnTime_Type eFTTrnTimeField;

        EFTTrnDt_Type eFTTrnDtField;

        EFTTrnId_Type eFTTrnIdField;

        EFTTrnStat_Type eFTTrnStatField;

        EFTTrmlId_Type eFTTrmlIdField;

        FinInstAcqId_Type finInstAcqIdField;

        EFTTrnAmt_Type eFTTrnAmtField;

        EFTCardExpDt_Type eFTCardExpDtField;

        StdIndustCode_Type stdIndustCodeField;

        /// <summary>
        /// Cntry_Type serves three fields here: this one, eFTTrmlCntryField and natPOSCntryField.
        /// </summary>
        Cntry_Type acqFinInstCntryField;

        POSEntryCode_Type pOSEntryCodeField;

        POSEntryDesc_Type pOSEntryDescField;

        SurChgAmt_Type surChgAmtField;

        SerChgAmt_Type serChgAmtField;

        /// <summary>
        /// AcctId_Type is shared by primAcctIdField, acctIdField and eFTXferToAcctIdField.
        /// </summary>
        AcctId_Type primAcctIdField;

        EFTCardTrak2Val_Type eFTCardTrak2ValField;

        EFTTrnCorrelId_Type eFTTrnCorrelIdField;

        EFTTrnAcptId_Type eFTTrnAcptIdField;

        StreetAddr1_Type eFTTrmlStreetAddrField;

        City_Type eFTTrmlCityField;

        /// <summary>
        /// State_Type is shared by this field and natPOSStateField.
        /// </summary>
        State_Type eFTTrmlStateField;

        Cntry_Type eFTTrmlCntryField;

        /// <summary>
        /// Rmk_Type is shared by this field and eFTTrnNtwkRmkField.
        /// </summary>
        Rmk_Type eFTTrnRsRmkField;

        MerName_Type merNameField;

        EFTCashTrnRqAmt_Type eFTCashTrnRqAmtField;

        TrnPreAuthExpTime_Type trnPreAuthExpTimeField;

        TrnPreAuthExpDt_Type trnPreAuthExpDtField;

        NatPOSCondId_Type natPOSCondIdField;

        State_Type natPOSStateField;

        County_Type natPOSCountyField;

        Cntry_Type natPOSCntryField;

        PostalCode_Type natPOSPostalCodeField;

        EFTTrnRevCode_Type eFTTrnRevCodeField;

        EFTTrnRevDesc_Type eFTTrnRevDescField;

        EFTTrnRevAdvCode_Type eFTTrnRevAdvCodeField;

        EFTTrnRevAdvDesc_Type eFTTrnRevAdvDescField;

        EFTTrnRqAmt_Type eFTTrnRqRevAmtField;

        EFTTrnAmt_Type eFTTrnRevAmtField;

        SurChgAmt_Type surChgRevAmtField;

        SerChgAmt_Type serChgRevAmtField;

        AcctId_Type acctIdField;

        AcctId_Type eFTXferToAcctIdField;

        AcctType_Type eFTXferToAcctTypeField;

        EFTTrnBilId_Type eFTTrnBilIdField;

        Rmk_Type eFTTrnNtwkRmkField;

        AcqVerfId_Type acqVerfIdField;

        EFTTrnSttlMonthYr_Type eFTTrnSttlMonthYrField;

        /// <summary>
        /// Custom_CType is a nested complex type that holds the record's custom content at Order
        /// 53.
        /// </summary>
        Custom_CType customField;

        Ver_1_CType ver_1Field;

        /// <summary>
        /// Has the same array type as the Any property, which collects unmatched elements from the
        /// shared namespace.
        /// </summary>
        XmlElement[] anyField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public EFTCardNum_Type EFTCardNum
        {
            // Order 0 makes EFTCardNum the first child of the record. All 56 properties in this
            // class carry an Order, as XmlSerializer requires once any member uses one.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public EFTTrnAffId_Type EFTTrnAffId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 2)]
        public EFTTrnRqAmt_Type EFTTrnRqAmt
        {
            // EFTTrnRqAmt at Order 2 and EFTTrnAmt at Order 12 have different types and names and
            // are serialized as separate elements.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public EFTSwchTrnDt_Type EFTSwchTrnDt
        {
            // EFTSwchTrnDt at Order 3 comes before EFTSwchTrnTime at Order 4.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 4)]
        public EFTSwchTrnTime_Type EFTSwchTrnTime
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 5)]
        public EFTSwchSeqId_Type EFTSwchSeqId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 6)]
        public EFTTrnTime_Type EFTTrnTime
        {
            // EFTTrnTime at Order 6 comes before EFTTrnDt at Order 7, the reverse of the
            // date-then-time pair at 3 and 4. Reordering either pair changes the child sequence in
            // the XML.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 7)]
        public EFTTrnDt_Type EFTTrnDt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 8)]
        public EFTTrnId_Type EFTTrnId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 9)]
        public EFTTrnStat_Type EFTTrnStat
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 10)]
        public EFTTrmlId_Type EFTTrmlId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 11)]
        public FinInstAcqId_Type FinInstAcqId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 12)]
        public EFTTrnAmt_Type EFTTrnAmt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 13)]
        public EFTCardExpDt_Type EFTCardExpDt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 14)]
        public StdIndustCode_Type StdIndustCode
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 15)]
        public Cntry_Type AcqFinInstCntry
        {
            // AcqFinInstCntry shares Cntry_Type with EFTTrmlCntry at Order 27 and NatPOSCntry at
            // Order 36. Each is still written under its own property name, so all three stay
            // distinct.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 16)]
        public POSEntryCode_Type POSEntryCode
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 17)]
        public POSEntryDesc_Type POSEntryDesc
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 18)]
        public SurChgAmt_Type SurChgAmt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 19)]
        public SerChgAmt_Type SerChgAmt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 20)]
        public AcctId_Type PrimAcctId
        {
            // PrimAcctId at Order 20 and AcctId at Order 46 use the same type but are separate
            // elements, far apart in the sequence.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 21)]
        public EFTCardTrak2Val_Type EFTCardTrak2Val
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 22)]
        public EFTTrnCorrelId_Type EFTTrnCorrelId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 23)]
        public EFTTrnAcptId_Type EFTTrnAcptId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 24)]
        public StreetAddr1_Type EFTTrmlStreetAddr
        {
            // The EFTTrml address elements take Orders 24 to 27, in this sequence: street, city,
            // state, country.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 25)]
        public City_Type EFTTrmlCity
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 26)]
        public State_Type EFTTrmlState
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 27)]
        public Cntry_Type EFTTrmlCntry
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 28)]
        public Rmk_Type EFTTrnRsRmk
        {
            // EFTTrnRsRmk at Order 28 and EFTTrnNtwkRmk at Order 50 share Rmk_Type but serialize
            // under different names.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 29)]
        public MerName_Type MerName
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 30)]
        public EFTCashTrnRqAmt_Type EFTCashTrnRqAmt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 31)]
        public TrnPreAuthExpTime_Type TrnPreAuthExpTime
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 32)]
        public TrnPreAuthExpDt_Type TrnPreAuthExpDt
        {
            // TrnPreAuthExpTime at Order 31 precedes TrnPreAuthExpDt at Order 32, the same
            // time-then-date order as the pair at 6 and 7.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 33)]
        public NatPOSCondId_Type NatPOSCondId
        {
            // The NatPOS elements occupy Orders 33 to 37: condition id, state, county, country,
            // then postal code.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 34)]
        public State_Type NatPOSState
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 35)]
        public County_Type NatPOSCounty
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 36)]
        public Cntry_Type NatPOSCntry
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 37)]
        public PostalCode_Type NatPOSPostalCode
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 38)]
        public EFTTrnRevCode_Type EFTTrnRevCode
        {
            // Orders 38 to 41 hold two code-then-description pairs, EFTTrnRev and EFTTrnRevAdv.
            // Orders 42 to 45 follow with the four Rev amounts.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 39)]
        public EFTTrnRevDesc_Type EFTTrnRevDesc
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 40)]
        public EFTTrnRevAdvCode_Type EFTTrnRevAdvCode
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 41)]
        public EFTTrnRevAdvDesc_Type EFTTrnRevAdvDesc
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 42)]
        public EFTTrnRqAmt_Type EFTTrnRqRevAmt
        {
            // The Rev amounts at 42 to 45 follow the same relative order as the amounts they
            // mirror: EFTTrnRqAmt at 2, EFTTrnAmt at 12, SurChgAmt at 18 and SerChgAmt at 19.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 43)]
        public EFTTrnAmt_Type EFTTrnRevAmt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 44)]
        public SurChgAmt_Type SurChgRevAmt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 45)]
        public SerChgAmt_Type SerChgRevAmt
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 46)]
        public AcctId_Type AcctId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 47)]
        public AcctId_Type EFTXferToAcctId
        {
            // EFTXferToAcctId at Order 47 and EFTXferToAcctType at Order 48 sit together, directly
            // after AcctId.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 48)]
        public AcctType_Type EFTXferToAcctType
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 49)]
        public EFTTrnBilId_Type EFTTrnBilId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 50)]
        public Rmk_Type EFTTrnNtwkRmk
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 51)]
        public AcqVerfId_Type AcqVerfId
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 52)]
        public EFTTrnSttlMonthYr_Type EFTTrnSttlMonthYr
        {
            // EFTTrnSttlMonthYr at Order 52 is the last named transaction element before the
            // Custom block.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 53)]
        public Custom_CType Custom
        {
            // Custom at Order 53 follows every named transaction element, so its nested content is
            // written after them.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlElement(Order = 54)]
        public Ver_1_CType Ver_1
        {
            // Ver_1 at Order 54 is the last named member, ahead of the catch-all.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <remarks/>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 55)]
        public XmlElement[] Any
        {
            // Unmatched elements from the shared namespace are collected here during reading and
            // written back at Order 55, after every named element.
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// XmlSerializer creates each transaction record through this public parameterless
        /// constructor; without it, deserializing the record fails.
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EFTTrnISORec_CType()
        {
        }
    }

}
