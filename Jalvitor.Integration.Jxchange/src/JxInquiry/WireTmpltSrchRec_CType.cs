/*
 * Maps one result record of a template search: a template identifier and description, account and
 * customer identifiers, an amount, beneficiary and institution details, an account type and a
 * group of schedule values. XmlSerializer writes and reads the 17 members in Order 0 through 16,
 * so moving or inserting a member shifts the element sequence expected on the wire. Each member
 * has an Order, which XmlSerializer demands of all members once one has it. The final Any array
 * keeps extra elements of the namespace that match no named member.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireTmpltSrchRec_CType
    {

        private WireTmpltId_Type wireTmpltIdField;

        private WireTmpltDesc_Type wireTmpltDescField;

        /// <summary>
        /// WireAcctId is typed WireAcctId_Type here, unlike the inquiry record, which uses
        /// AcctId_Type for its element of the same name.
        /// </summary>
        private WireAcctId_Type wireAcctIdField;

        private CustId_Type custIdField;

        /// <summary>
        /// WireAmt_Type carries the amount as decimal element text, so an element reading 250.75
        /// holds 250.75.
        /// </summary>
        private WireAmt_Type wireAmtField;

        private WireBenfName_Type wireBenfNameField;

        /// <summary>
        /// WireBenfId_Type holds the identifier as text with JHANull and Rstr attributes on the
        /// same element.
        /// </summary>
        private WireBenfId_Type wireBenfIdField;

        private WireRecvFinInstName_Type wireRecvFinInstNameField;

        private IntnetFinInstId_Type intnetFinInstIdField;

        private AcctType_Type wireAcctTypeField;

        private WireSched_Type wireSchedField;

        private WireSchedStat_Type wireSchedStatField;

        /// <summary>
        /// The element is named WireSchedNextDt though its type is FutXferNextDt_Type, because
        /// XmlElement takes the name from the property.
        /// </summary>
        private FutXferNextDt_Type wireSchedNextDtField;

        private FutXferFreq_Type wireSchedFreqField;

        private FutXferFreqUnits_Type wireSchedFreqUnitsField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 makes the template identifier, with its Rstr attribute, the first child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public WireTmpltId_Type WireTmpltId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public WireTmpltDesc_Type WireTmpltDesc
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public WireAcctId_Type WireAcctId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public CustId_Type CustId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public WireAmt_Type WireAmt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public WireBenfName_Type WireBenfName
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public WireBenfId_Type WireBenfId
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public WireRecvFinInstName_Type WireRecvFinInstName
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public IntnetFinInstId_Type IntnetFinInstId
        {
            set
            {
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public AcctType_Type WireAcctType
        {
            set
            {
            }
        }

        /// <summary>
        /// Orders 10 to 14 hold the schedule group: the schedule, its status, next date, frequency
        /// and frequency units, in that sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public WireSched_Type WireSched
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public WireSchedStat_Type WireSchedStat
        {
            set
            {
            }
        }

        /// <summary>
        /// Renaming this property renames the element, since no explicit element name is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public FutXferNextDt_Type WireSchedNextDt
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public FutXferFreq_Type WireSchedFreq
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public FutXferFreqUnits_Type WireSchedFreqUnits
        {
            set
            {
            }
        }

        /// <summary>
        /// Ver_1 at Order 15 comes after all the data elements and before the Any catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ver_1_CType Ver_1
        {
            set
            {
            }
        }

        /// <summary>
        /// Order 16 is the last slot, so unmatched elements of the namespace that come after Ver_1
        /// are gathered here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
        public System.Xml.XmlElement[] Any
        {
            set
            {
            }
        }
    }
}
