/*
 * Defines the body of the SvcDft reply as one SvcDftResponse wrapper element holding a long, fixed
 * sequence of optional record parts, ending with Any. The parts run from CustDetail and TaxDetail
 * through the Dep, TimeDep, Ln, Escrw and SafeDep groups. Each part is written in ascending Order
 * and named after its field. Every named part has IsNullable set, so a part left null is still
 * sent as a nil element. The class only carries data, and callers read whichever parts the reply
 * filled.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [MessageContract(WrapperName = "SvcDftResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class SvcDftResponse
    {
        /// <summary>
        /// Order 1 puts this part first inside the wrapper. Order values set only relative
        /// position, so skipped numbers later in the list leave no gap on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [XmlElement(IsNullable = true)]
        public CustDetail_CType CustDetail;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [XmlElement(IsNullable = true)]
        public TaxDetail_CType TaxDetail;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [XmlElement(IsNullable = true)]
        public BusDetail_CType BusDetail;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [XmlElement(IsNullable = true)]
        public RegDetail_CType RegDetail;

        /// <summary>
        /// Neither attribute gives a name, so the element is named CustRelRec after the field.
        /// Renaming the field changes the element the reader looks for.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [XmlElement(IsNullable = true)]
        public CustRelRec_CType CustRelRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [XmlElement(IsNullable = true)]
        public XferRec_CType XferRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [XmlElement(IsNullable = true)]
        public PlnCust_CType PlnCust;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [XmlElement(IsNullable = true)]
        public TaxPlnDist_CType TaxPlnDist;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [XmlElement(IsNullable = true)]
        public TaxPlnTaxInfo_CType TaxPlnTaxInfo;

        /// <summary>
        /// Benf closes the run of customer-level parts at Orders 1 to 10, before the Dep group
        /// starts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [XmlElement(IsNullable = true)]
        public Benf_CType Benf;

        /// <summary>
        /// The Dep parts take Orders 11 to 18 with no free value between them, so a new member
        /// inside this run needs the following Orders renumbered.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        [XmlElement(IsNullable = true)]
        public DepInfoRec_CType DepInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
        [XmlElement(IsNullable = true)]
        public DepAcctInfo_CType DepAcctInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 13)]
        [XmlElement(IsNullable = true)]
        public DepBalDtInfo_CType DepBalDtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 14)]
        [XmlElement(IsNullable = true)]
        public DepNSFODInfo_CType DepNSFODInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 15)]
        [XmlElement(IsNullable = true)]
        public DepRateIntInfo_CType DepRateIntInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
        [XmlElement(IsNullable = true)]
        public DepRegRptInfo_CType DepRegRptInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 17)]
        [XmlElement(IsNullable = true)]
        public DepStmtInfo_CType DepStmtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 18)]
        [XmlElement(IsNullable = true)]
        public DepTaxInfo_CType DepTaxInfo;

        /// <summary>
        /// The TimeDep run at Orders 19 to 26 follows the Dep run type for type, except that
        /// TimeDepRenInfo stands where DepNSFODInfo does.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 19)]
        [XmlElement(IsNullable = true)]
        public TimeDepInfoRec_CType TimeDepInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 20)]
        [XmlElement(IsNullable = true)]
        public TimeDepAcctInfo_CType TimeDepAcctInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 21)]
        [XmlElement(IsNullable = true)]
        public TimeDepBalDtInfo_CType TimeDepBalDtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 22)]
        [XmlElement(IsNullable = true)]
        public TimeDepRenInfo_CType TimeDepRenInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 23)]
        [XmlElement(IsNullable = true)]
        public TimeDepRateIntInfo_CType TimeDepRateIntInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 24)]
        [XmlElement(IsNullable = true)]
        public TimeDepRegRptInfo_CType TimeDepRegRptInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 25)]
        [XmlElement(IsNullable = true)]
        public TimeDepStmtInfo_CType TimeDepStmtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 26)]
        [XmlElement(IsNullable = true)]
        public TimeDepTaxInfo_CType TimeDepTaxInfo;

        /// <summary>
        /// ACHPmtInfo, TrnInfo and StopChkInfo at Orders 27 to 29 sit between the TimeDep group and
        /// Custom.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 27)]
        [XmlElement(IsNullable = true)]
        public ACHPmtInfo_CType ACHPmtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 28)]
        [XmlElement(IsNullable = true)]
        public TrnInfo_CType TrnInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 29)]
        [XmlElement(IsNullable = true)]
        public StopChkInfo_CType StopChkInfo;

        /// <summary>
        /// Unlike the other contracts here, Custom is not near the end: Order 30 places it after
        /// StopChkInfo and before CollatItem.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 30)]
        [XmlElement(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// The field name CollatItem differs from its type name CollatItemRec_CType, and only the
        /// field name appears on the wire. The same holds for CollatDoc, RealEstateProp and LOC
        /// below.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 32)]
        [XmlElement(IsNullable = true)]
        public CollatItemRec_CType CollatItem;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 33)]
        [XmlElement(IsNullable = true)]
        public CollatDocRec_CType CollatDoc;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 34)]
        [XmlElement(IsNullable = true)]
        public RealEstatePropRec_CType RealEstateProp;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 35)]
        [XmlElement(IsNullable = true)]
        public LOCRec_CType LOC;

        /// <summary>
        /// EscrwInfoRec, FldInsurInfoRec, EscrwPmtBalInfoRec and EscrwAnlysInfoRec take the
        /// consecutive Orders 36 to 39.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 36)]
        [XmlElement(IsNullable = true)]
        public EscrwInfoRec_CType EscrwInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 37)]
        [XmlElement(IsNullable = true)]
        public FldInsurInfoRec_CType FldInsurInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 38)]
        [XmlElement(IsNullable = true)]
        public EscrwPmtBalInfoRec_CType EscrwPmtBalInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 39)]
        [XmlElement(IsNullable = true)]
        public EscrwAnlysInfoRec_CType EscrwAnlysInfoRec;

        /// <summary>
        /// EscrwFedWith and EscrwStateWith use the general FedWith_CType and StateWith_CType types,
        /// so the Escrw prefix exists only in the element names.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 40)]
        [XmlElement(IsNullable = true)]
        public FedWith_CType EscrwFedWith;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 41)]
        [XmlElement(IsNullable = true)]
        public StateWith_CType EscrwStateWith;

        /// <summary>
        /// The element is named FASB9InfoRec even though the type is FASB91InfoRec_CType, because
        /// the reader matches on the field name. The name must therefore equal the one in the
        /// message exactly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 42)]
        [XmlElement(IsNullable = true)]
        public FASB91InfoRec_CType FASB9InfoRec;

        /// <summary>
        /// The Ln parts run through Orders 43 to 55 in one block. LnPmtSchedInfo, another Ln part,
        /// sits apart at Order 60.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 43)]
        [XmlElement(IsNullable = true)]
        public LnInfoRec_CType LnInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 44)]
        [XmlElement(IsNullable = true)]
        public LnAcctInfo_CType LnAcctInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 45)]
        [XmlElement(IsNullable = true)]
        public LnBalDtInfo_CType LnBalDtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 46)]
        [XmlElement(IsNullable = true)]
        public LnDlrInfo_CType LnDlrInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 47)]
        [XmlElement(IsNullable = true)]
        public LnPastDueInfo_CType LnPastDueInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 48)]
        [XmlElement(IsNullable = true)]
        public LnPmtInfo_CType LnPmtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 49)]
        [XmlElement(IsNullable = true)]
        public LnProtInfo_CType LnProtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 50)]
        [XmlElement(IsNullable = true)]
        public LnRateInfo_CType LnRateInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 51)]
        [XmlElement(IsNullable = true)]
        public LnRealEstateInfo_CType LnRealEstateInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 52)]
        [XmlElement(IsNullable = true)]
        public LnRenExtInfo_CType LnRenExtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 53)]
        [XmlElement(IsNullable = true)]
        public LnRegRptInfo_CType LnRegRptInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 54)]
        [XmlElement(IsNullable = true)]
        public LnMtgInfo_CType LnMtgInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 55)]
        [XmlElement(IsNullable = true)]
        public LnStopInfo_CType LnStopInfo;

        /// <summary>
        /// Order 57 puts ACHXferRec after the Ln block, and FutXferRec follows at 58.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 57)]
        [XmlElement(IsNullable = true)]
        public ACHXferRec_CType ACHXferRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 58)]
        [XmlElement(IsNullable = true)]
        public FutXferRec_CType FutXferRec;

        /// <summary>
        /// Written after FutXferRec and before CrBurInfo, not with the other Ln parts.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 60)]
        [XmlElement(IsNullable = true)]
        public LnPmtSchedInfo_CType LnPmtSchedInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 61)]
        [XmlElement(IsNullable = true)]
        public CrBurInfo_CType CrBurInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 62)]
        [XmlElement(IsNullable = true)]
        public CustMsgInfoRec_CType CustMsgInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 63)]
        [XmlElement(IsNullable = true)]
        public ResLnAppRgtrInfo_CType ResLnAppRgtrInfo;

        /// <summary>
        /// TrckAcctInfo and AcctBenf at Orders 65 and 66 come after ResLnAppRgtrInfo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 65)]
        [XmlElement(IsNullable = true)]
        public TrckAcctInfo_CType TrckAcctInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 66)]
        [XmlElement(IsNullable = true)]
        public AcctBenf_CType AcctBenf;

        /// <summary>
        /// SweepAcctInfo, AcctCombStmtInfo and AcctProdOvrrdInfoRec occupy Orders 68 to 70.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 68)]
        [XmlElement(IsNullable = true)]
        public SweepAcctInfo_CType SweepAcctInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 69)]
        [XmlElement(IsNullable = true)]
        public AcctCombStmtInfo_CType AcctCombStmtInfo;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 70)]
        [XmlElement(IsNullable = true)]
        public AcctProdOvrrdInfoRec_CType AcctProdOvrrdInfoRec;

        /// <summary>
        /// EmplAppInfoRec at Order 72 is followed by the two SafeDep parts at 74 and 75.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 72)]
        [XmlElement(IsNullable = true)]
        public EmplAppInfoRec_CType EmplAppInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 74)]
        [XmlElement(IsNullable = true)]
        public SafeDepInfoRec_CType SafeDepInfoRec;

        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 75)]
        [XmlElement(IsNullable = true)]
        public SafeDepAcctInfo_CType SafeDepAcctInfo;

        /// <summary>
        /// Any comes last at Order 77. Elements in the namespace that match no named part are kept
        /// here and not discarded when the reply is read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 77)]
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// Every part starts null, so a reply built here and sent unchanged carries a nil element
        /// for each named part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SvcDftResponse()
        {
        }
    }
}
