/*
 * Describes, for XmlSerializer, the shape of a deposit account record in the jXchange TPG
 * namespace. IDAccount_AccountInfo holds a profitability block and a deposit-detail block, and
 * most members below them are one-property wrappers around a Ver_1 element. On write the
 * serializer walks the graph from the top, emitting each property in its declared Order and
 * skipping nulls; on read it fills the same properties and leaves absent elements null. Unlike the
 * other types in this namespace, these classes raise no change events and check nothing. With no
 * constructors declared, each has the implicit public parameterless one that XmlSerializer needs.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer {

    /// <summary>
    /// A deposit account record: its customer profitability (withholding and extension) block and its deposit details.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IDAccount_AccountInfo {

        /// <summary>
        /// Starts null, and stays null after reading if the source has no CustomerProfitabilityInfo
        /// element; callers must null-check before drilling into the withholding fields.
        /// </summary>
        private CustomerProfitabilityInfo_Type customerProfitabilityInfoField;

        /// <summary>
        /// Also null until assigned or read, independently of the profitability block; a record may
        /// carry either block, both or neither.
        /// </summary>
        private DepositAcctInfo_Type depositAcctInfoField;

        /// <summary>
        /// Order fixes the element sequence on write, so CustomerProfitabilityInfo always precedes
        /// DepositAcctInfo. XmlSerializer rejects a type where some serialized members carry Order
        /// and others do not, so any property added here needs an Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustomerProfitabilityInfo_Type CustomerProfitabilityInfo {
            get {
                return this.customerProfitabilityInfoField;
            }
            set {
                // Plain assignment with no notification and no validation; a null assignment
                // simply removes the element from the next serialized output.
                this.customerProfitabilityInfoField = value;
            }
        }

        /// <summary>
        /// Order 1 places this element after CustomerProfitabilityInfo. Renumbering changes the
        /// emitted sequence, which the schema on the other end may depend on.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DepositAcctInfo_Type DepositAcctInfo {
            get {
                return this.depositAcctInfoField;
            }
            set {
                this.depositAcctInfoField = value;
            }
        }
    }

    /// <summary>
    /// The customer profitability block of an account: federal and state withholding and the extension fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustomerProfitabilityInfo_Type {

        /// <summary>
        /// The eight withholding fields run from federal to state. Each state field takes the Order
        /// of its federal counterpart plus 4, so FedWithYTD (2) pairs with StateWithYTD (6).
        /// </summary>
        private FedWith_CType fedWithField;

        private FedWithQTD_Type fedWithQTDField;

        private FedWithYTD_Type fedWithYTDField;

        private FedWithLastYR_Type fedWithLastYRField;

        private StateWith_CType stateWithField;

        private StateWithQTD_Type stateWithQTDField;

        private StateWithYTD_Type stateWithYTDField;

        private StateWithLastYR_Type stateWithLastYRField;

        /// <summary>
        /// Holds the extension block, which wraps a Ver_1 of the same Ver_1_CType used by the
        /// wrappers further down.
        /// </summary>
        private ExtensionInfo_CType extensionInfoField;

        /// <summary>
        /// Each property below has a distinct Order from 0 to 8, and writing follows those numbers
        /// rather than declaration order. Both happen to agree here, so reordering the declarations
        /// alone changes nothing on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FedWith_CType FedWith {
            get {
                return this.fedWithField;
            }
            set {
                this.fedWithField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FedWithQTD_Type FedWithQTD {
            get {
                return this.fedWithQTDField;
            }
            set {
                this.fedWithQTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FedWithYTD_Type FedWithYTD {
            get {
                return this.fedWithYTDField;
            }
            set {
                this.fedWithYTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FedWithLastYR_Type FedWithLastYR {
            get {
                return this.fedWithLastYRField;
            }
            set {
                this.fedWithLastYRField = value;
            }
        }

        /// <summary>
        /// The first state member, at Order 4. It serializes after all four federal members even
        /// when some of them are null and omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public StateWith_CType StateWith {
            get {
                return this.stateWithField;
            }
            set {
                this.stateWithField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public StateWithQTD_Type StateWithQTD {
            get {
                return this.stateWithQTDField;
            }
            set {
                this.stateWithQTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public StateWithYTD_Type StateWithYTD {
            get {
                return this.stateWithYTDField;
            }
            set {
                this.stateWithYTDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public StateWithLastYR_Type StateWithLastYR {
            get {
                return this.stateWithLastYRField;
            }
            set {
                this.stateWithLastYRField = value;
            }
        }

        /// <summary>
        /// Order 8 makes this the last element of the block. New trailing members would need Order
        /// 9 or higher to stay after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExtensionInfo_CType ExtensionInfo {
            get {
                return this.extensionInfoField;
            }
            set {
                this.extensionInfoField = value;
            }
        }
    }

    /// <summary>
    /// The deposit details of an account: codes, balances, dates, amounts, indicators and the beneficiary link.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepositAcctInfo_Type {

        /// <summary>
        /// Holds sixteen fields with Orders 0 through 15. As an example, if only AvailBal and
        /// Benfcry are set, the serializer writes just those two elements, AvailBal first (Order 2)
        /// and then Benfcry (Order 15), and omits the other fourteen.
        /// </summary>
        private DemandCd_Type demandCdField;

        private AcctDtlStat_Type acctDtlStatField;

        private AvailBal_Type availBalField;

        private CurBal_Type curBalField;

        private TotDepCountTDC_Type totDepCountTDCField;

        private LstMntnDt_Type lstMntnDtField;

        private LstDepTDCDt_Type lstDepTDCDtField;

        private LstDepTDCAmt_Type lstDepTDCAmtField;

        private TDCMatDt_Type tDCMatDtField;

        private NextDueAmt_Type nextDueAmtField;

        private TDCMatAmt_Type tDCMatAmtField;

        private TDCHeldAmt_Type tDCHeldAmtField;

        private AcctPendInstsInd_Type acctPendInstsIndField;

        private DepAcctBenfcryAcctInd_Type depAcctBenfcryAcctIndField;

        private DepAcctInconclsvInd_Type depAcctInconclsvIndField;

        /// <summary>
        /// The only member of this block that is a nested complex container, not a Ver_1 wrapper;
        /// it leads to DepAcctBenfcryAcctBase_CType and then to its Ver_1.
        /// </summary>
        private DepAcctBenfcry_CType benfcryField;

        /// <summary>
        /// DemandCd comes first in the deposit block; the remaining members follow in increasing
        /// Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DemandCd_Type DemandCd {
            get {
                return this.demandCdField;
            }
            set {
                this.demandCdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctDtlStat_Type AcctDtlStat {
            get {
                return this.acctDtlStatField;
            }
            set {
                this.acctDtlStatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AvailBal_Type AvailBal {
            get {
                return this.availBalField;
            }
            set {
                this.availBalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }

        /// <summary>
        /// The count sits between the balances (Orders 2 and 3) and the dates that start at Order
        /// 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TotDepCountTDC_Type TotDepCountTDC {
            get {
                return this.totDepCountTDCField;
            }
            set {
                this.totDepCountTDCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LstMntnDt_Type LstMntnDt {
            get {
                return this.lstMntnDtField;
            }
            set {
                this.lstMntnDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LstDepTDCDt_Type LstDepTDCDt {
            get {
                return this.lstDepTDCDtField;
            }
            set {
                this.lstDepTDCDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LstDepTDCAmt_Type LstDepTDCAmt {
            get {
                return this.lstDepTDCAmtField;
            }
            set {
                this.lstDepTDCAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TDCMatDt_Type TDCMatDt {
            get {
                return this.tDCMatDtField;
            }
            set {
                this.tDCMatDtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public NextDueAmt_Type NextDueAmt {
            get {
                return this.nextDueAmtField;
            }
            set {
                this.nextDueAmtField = value;
            }
        }

        /// <summary>
        /// Like every member here, this is a plain reference-typed property, so leaving it unset
        /// means no element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TDCMatAmt_Type TDCMatAmt {
            get {
                return this.tDCMatAmtField;
            }
            set {
                this.tDCMatAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public TDCHeldAmt_Type TDCHeldAmt {
            get {
                return this.tDCHeldAmtField;
            }
            set {
                this.tDCHeldAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AcctPendInstsInd_Type AcctPendInstsInd {
            get {
                return this.acctPendInstsIndField;
            }
            set {
                this.acctPendInstsIndField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public DepAcctBenfcryAcctInd_Type DepAcctBenfcryAcctInd {
            get {
                return this.depAcctBenfcryAcctIndField;
            }
            set {
                this.depAcctBenfcryAcctIndField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public DepAcctInconclsvInd_Type DepAcctInconclsvInd {
            get {
                return this.depAcctInconclsvIndField;
            }
            set {
                this.depAcctInconclsvIndField = value;
            }
        }

        /// <summary>
        /// Order 15 keeps the beneficiary structure after all the indicator elements. Reaching its
        /// content takes three hops: Benfcry, then DepAcctBenfcryAcctBase, then Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public DepAcctBenfcry_CType Benfcry {
            get {
                return this.benfcryField;
            }
            set {
                this.benfcryField = value;
            }
        }
    }

    /// <summary>
    /// The extension fields of an account, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExtensionInfo_CType {

        /// <summary>
        /// The single Ver_1 child is the extension block's whole content; if it is null, the block
        /// serializes as an empty element whenever ExtensionInfo itself is set.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The beneficiary of a deposit account.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctBenfcry_CType {

        /// <summary>
        /// A one-level wrapper. Setting Benfcry without setting DepAcctBenfcryAcctBase emits an
        /// empty Benfcry element.
        /// </summary>
        private DepAcctBenfcryAcctBase_CType depAcctBenfcryAcctBaseField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DepAcctBenfcryAcctBase_CType DepAcctBenfcryAcctBase {
            get {
                return this.depAcctBenfcryAcctBaseField;
            }
            set {
                this.depAcctBenfcryAcctBaseField = value;
            }
        }
    }

    /// <summary>
    /// The beneficiary account link; its masked account, Iean and version are in Ver_1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctBenfcryAcctBase_CType {

        /// <summary>
        /// Shares Ver_1_CType with the thirteen Ver_1 wrappers in this file, so a change to that
        /// type affects every one of them at once.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's demand code, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DemandCd_Type {

        /// <summary>
        /// Thirteen classes in this file share this shape: one Ver_1 property at Order 0 and
        /// nothing else. The wrapper's own element name comes from the property that holds it, not
        /// from this class.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's detail status code, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctDtlStat_Type {

        /// <summary>
        /// Same single-Ver_1 shape as DemandCd_Type. Any value it carries lives entirely inside the
        /// Ver_1 object.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's available balance, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvailBal_Type {

        /// <summary>
        /// A balance here is not a decimal as in HighAmt_Type; its content is whatever Ver_1_CType
        /// defines, so no numeric parsing happens at this level.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's deposit count, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TotDepCountTDC_Type {

        /// <summary>
        /// Only the Ver_1 wrapper is declared here; nothing at this level constrains the count's
        /// range or format.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's last maintenance date, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LstMntnDt_Type {

        /// <summary>
        /// Dates in this wrapper come through Ver_1 as well, so their text format is decided inside
        /// Ver_1_CType, not here.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's last deposit date, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LstDepTDCDt_Type {

        /// <summary>
        /// Pairs with LstDepTDCAmt_Type, but nothing links the two objects; each may be present or
        /// absent on its own.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's last deposit amount, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LstDepTDCAmt_Type {

        /// <summary>
        /// Holds the amount companion to the last-deposit date, in the same single-Ver_1 form.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's maturity date, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TDCMatDt_Type {

        /// <summary>
        /// Read together with the maturity amount field in DepositAcctInfo_Type. This type does not
        /// check it against the amount or any other date.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's pending-instructions indicator, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctPendInstsInd_Type {

        /// <summary>
        /// The indicator wrappers begin here, all three in the same single-Ver_1 form, so their
        /// meaning depends entirely on the Ver_1 content.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's beneficiary-account indicator, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctBenfcryAcctInd_Type {

        /// <summary>
        /// Separate from DepAcctBenfcry_CType. The indicator can be set without the beneficiary
        /// structure, and the reverse also holds.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }

    /// <summary>
    /// The account's inconclusive indicator, held in its Ver_1 container.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAcctInconclsvInd_Type {

        /// <summary>
        /// The last wrapper in the deposit block. As with the others, an unset Ver_1 yields an
        /// empty element if the wrapper itself is set.
        /// </summary>
        private Ver_1_CType ver_1Field;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
    }
}
