/*
 * Maps one XML record of thirty-nine ordered children to an object for XmlSerializer, using the
 * single-value wrapper types, nested record types, typed arrays and two versioned extension
 * blocks. The Order values 0 to 38 fix the sequence in which children are written, and once any
 * member carries an Order every element or array member needs a distinct one, so a new property
 * must take its own place in that numbering. Each array is written as a wrapper element named
 * after the property, holding one named item element per entry; a null array or null element
 * property is left out, while an empty array still yields an empty wrapper. Any, placed last,
 * collects further TPG/2008 elements that no named property matched.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <remarks />
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute ( Namespace = "http://jackhenry.com/jxchange/TPG/2008" )]
    public sealed class EmplAppInfoRec_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 0 )]
        public TaxId_Type TaxId { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 1 )]
        public PersonName_CType PersonName { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 2 )]
        public Addr_CType Addr { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 3 )]
        public NonUSCitizen_Type NonUSCitizen { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 4 )]
        public RaceCode_Type RaceCode { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 5 )]
        public Gender_Type Gender { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 6 )]
        public AppEducLvlCode_Type AppEducLvlCode { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 7 )]
        public PartTimePos_Type PartTimePos { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 8 )]
        public AppDisabled_Type AppDisabled { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 9 )]
        public AppVetCode_Type AppVetCode { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 10 )]
        public AppFelony_Type AppFelony { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 11 )]
        public AppCrChk_Type AppCrChk { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 12 )]
        public AppBackGrndChk_Type AppBackGrndChk { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 13 )]
        public AppDrugTest_Type AppDrugTest { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 14 )]
        public BrCode_Type BrCode { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 15 )]
        public PayHighAmt_Type PayHighAmt { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 16 )]
        public PayLowAmt_Type PayLowAmt { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 17 )]
        public EmpCode_Type EmpRefCode { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 18 )]
        public AppRecvDt_Type AppRecvDt { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 19 )]
        public AppRecvTime_Type AppRecvTime { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 20 )]
        public AppAvlDt_Type AppAvlDt { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 21 )]
        public BnkRptcyFiled_Type BnkRptcyFiled { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 22 )]
        public BondRefused_Type BondRefused { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 23 )]
        public WorkPermitReq_Type WorkPermitReq { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 24 )]
        public CallCurEmpl_Type CallCurEmpl { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 25 )]
        public EmplFamMbr_Type EmplFamMbr { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 26 )]
        public ElecSigRecv_Type ElecSigRecv { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlArrayAttribute ( Order = 27 )]
        [System.Xml.Serialization.XmlArrayItemAttribute ( "JobExpcInfoRec" )]
        public JobExpcInfoRec_CType[] JobExpcArray { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlArrayAttribute ( Order = 28 )]
        [System.Xml.Serialization.XmlArrayItemAttribute ( "JobRefInfoRec" )]
        public JobRefInfoRec_CType[] JobRefArray { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlArrayAttribute ( Order = 29 )]
        [System.Xml.Serialization.XmlArrayItemAttribute ( "ProfesCertifInfoRec" )]
        public ProfesCertifInfoRec_CType[] ProfesCertifArray { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlArrayAttribute ( Order = 30 )]
        [System.Xml.Serialization.XmlArrayItemAttribute ( "PhoneInfo" )]
        public PhoneInfo_CType[] PhoneArray { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlArrayAttribute ( Order = 31 )]
        [System.Xml.Serialization.XmlArrayItemAttribute ( "EmailInfo" )]
        public EmailInfo_CType[] EmailArray { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 32 )]
        public Custom_CType Custom { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 33 )]
        public Ver_1_CType Ver_1 { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlArrayAttribute ( Order = 34 )]
        [System.Xml.Serialization.XmlArrayItemAttribute ( "GenEducInfoRec" )]
        public GenEducInfoRec_CType[] GenEducArray { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlArrayAttribute ( Order = 35 )]
        [System.Xml.Serialization.XmlArrayItemAttribute ( "SkillsInfoRec" )]
        public SkillsInfoRec_CType[] SkillsArray { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 36 )]
        public MltryCmpgnCode_Type MltryCmpgnCode { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute ( Order = 37 )]
        public Ver_2_CType Ver_2 { get; set; }

        /// <remarks />
        [System.Xml.Serialization.XmlAnyElementAttribute ( Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 38 )]
        public XmlElement[] Any { get; set; }


        /// <summary>
        /// Part of INotifyPropertyChanged; it is null until a handler subscribes, and XmlSerializer
        /// neither writes nor reads it because it maps only public properties and fields.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected inside a sealed class, this works as a private helper that only this class's
        /// own code can call. The name is passed through untouched, so callers must supply the
        /// exact property name that listeners compare against, for example "AppRecvDt" for the
        /// received-date element at Order 18.
        /// </summary>
        protected void RaisePropertyChanged ( string propertyName )
        {
            // The delegate is read once into a local, so a handler removed by another thread
            // between the null test and the call cannot leave a null reference to invoke.
            var propertyChanged = PropertyChanged;
            // With no subscribers the copy is null and nothing happens, so raising a change on a
            // record nobody watches costs only this check.
            if ( propertyChanged != null )
            {
                // Handlers run synchronously on the calling thread in subscription order, each
                // receiving this record as sender; an exception thrown by one stops the remaining
                // handlers and propagates to whoever raised the change.
                propertyChanged ( this, new PropertyChangedEventArgs ( propertyName ) );
            }
        }
    }
}
