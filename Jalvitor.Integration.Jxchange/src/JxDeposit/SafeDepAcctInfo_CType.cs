/*
 * Holds the safe deposit account record as plain XML data contracts that XmlSerializer turns into
 * and out of elements in one fixed namespace. SafeDepAcctInfo_CType is the container: each of its
 * properties maps to one child element, written and read in the sequence given by its Order value,
 * with a trailing catch-all array for elements from that namespace that no property claims. The
 * smaller wrapper classes below share one shape, two string attributes plus a text value of type
 * decimal, int or string, so one element can carry a value together with its attributes. Every
 * setter stores a value and raises PropertyChanged only when it judges the value changed, so bound
 * views or change trackers see one event per real assignment.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Container for the account record; sealed, so the property order and the change events below
    /// cannot be extended or overridden. A property left null is, by XmlSerializer's default, not
    /// written, so a caller sends only the elements it has set.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepAcctInfo_CType : INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields are read and written only through the matching properties, which are the
        /// only place that raises change events; assigning a field directly skips the notification.
        /// </summary>
        private KeyDepAmt_Type keyDepAmtField;
        
        private DiscAmt_Type discAmtField;
        
        private LastMainDt_Type lastMainDtField;
        
        private OpenDt_Type openDtField;
        
        private ClsDt_Type clsDtField;
        
        private GLCostCtr_Type gLCostCtrField;
        
        private GLProdCode_Type gLProdCodeField;
        
        private IncCombStmt_Type incCombStmtField;
        
        private HldMailCode_Type hldMailCodeField;
        
        private DiscPct_Type discPctField;
        
        private RentalRateIdx_Type rentalRateIdxField;
        
        private ChgMthd_Type chgMthdField;
        
        private ChgAcctId_Type chgAcctIdField;
        
        private ChgAcctType_Type chgAcctTypeField;
        
        private LateChgCode_Type lateChgCodeField;
        
        private SigVerifyCode_Type sigVerifyCodeField;
        
        private RstrEntryCode_Type rstrEntryCodeField;
        
        /// <summary>
        /// Kept as an array rather than a list; a caller who edits an element in place changes the
        /// record without any event from this class.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private AcctLvlSecCode_Type acctLvlSecCodeField;
        
        private SalesPerson_Type salesPersonField;
        
        private LangType_Type langTypeField;
        
        private SalesTaxExmp_Type salesTaxExmpField;
        
        private AutoChgRateIdx_Type autoChgRateIdxField;
        
        private RentalTerm_Type rentalTermField;
        
        private TermUnits_Type rentalTermUnitsField;
        
        private RentPaidToDt_Type rentPaidToDtField;
        
        private Ver_2_CType ver_2Field;
        
        private SalesTaxRate_Type salesTaxRateField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Receives any element in the record's namespace that matches no named property during
        /// deserialization, and writes those elements back out on serialization, so unknown content
        /// survives a read and write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order values fix the element sequence, 0 through 30 here. XmlSerializer requires Order
        /// on every element member once one member uses it, so a new property must also get an
        /// Order, and shifting numbers changes the wire sequence that readers expect.
        /// </summary>
        [XmlElement(Order=0)]
        public KeyDepAmt_Type KeyDepAmt {
            get {
                return this.keyDepAmtField;
            }
            set {
                // The change test compares references, not contents: assigning the same instance
                // again is a no-op, while assigning a different instance with identical contents
                // still replaces the field and raises the event.
                if ((object.ReferenceEquals(this.keyDepAmtField, value) != true)) {
                    this.keyDepAmtField = value;
                    // The name passed is the property name as a literal string; renaming the
                    // property without updating this string would send listeners a name that no
                    // longer exists.
                    this.RaisePropertyChanged("KeyDepAmt");
                }
            }
        }
        
        [XmlElement(Order=1)]
        public DiscAmt_Type DiscAmt {
            get {
                return this.discAmtField;
            }
            set {
                // Same reference test as above; setting null when the field is already null raises
                // nothing, and setting null over a value raises the event and removes the element
                // from the next serialization.
                if ((object.ReferenceEquals(this.discAmtField, value) != true)) {
                    this.discAmtField = value;
                    this.RaisePropertyChanged("DiscAmt");
                }
            }
        }
        
        /// <summary>
        /// The element name comes from the property name, not from the type name, so LastMainDt is
        /// what appears in the XML.
        /// </summary>
        [XmlElement(Order=2)]
        public LastMainDt_Type LastMainDt {
            get {
                return this.lastMainDtField;
            }
            set {
                if ((object.ReferenceEquals(this.lastMainDtField, value) != true)) {
                    this.lastMainDtField = value;
                    this.RaisePropertyChanged("LastMainDt");
                }
            }
        }
        
        [XmlElement(Order=3)]
        public OpenDt_Type OpenDt {
            get {
                return this.openDtField;
            }
            set {
                if ((object.ReferenceEquals(this.openDtField, value) != true)) {
                    this.openDtField = value;
                    this.RaisePropertyChanged("OpenDt");
                }
            }
        }
        
        [XmlElement(Order=4)]
        public ClsDt_Type ClsDt {
            get {
                return this.clsDtField;
            }
            set {
                if ((object.ReferenceEquals(this.clsDtField, value) != true)) {
                    this.clsDtField = value;
                    this.RaisePropertyChanged("ClsDt");
                }
            }
        }
        
        [XmlElement(Order=5)]
        public GLCostCtr_Type GLCostCtr {
            get {
                return this.gLCostCtrField;
            }
            set {
                if ((object.ReferenceEquals(this.gLCostCtrField, value) != true)) {
                    this.gLCostCtrField = value;
                    this.RaisePropertyChanged("GLCostCtr");
                }
            }
        }
        
        [XmlElement(Order=6)]
        public GLProdCode_Type GLProdCode {
            get {
                return this.gLProdCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.gLProdCodeField, value) != true)) {
                    this.gLProdCodeField = value;
                    this.RaisePropertyChanged("GLProdCode");
                }
            }
        }
        
        [XmlElement(Order=7)]
        public IncCombStmt_Type IncCombStmt {
            get {
                return this.incCombStmtField;
            }
            set {
                if ((object.ReferenceEquals(this.incCombStmtField, value) != true)) {
                    this.incCombStmtField = value;
                    this.RaisePropertyChanged("IncCombStmt");
                }
            }
        }
        
        [XmlElement(Order=8)]
        public HldMailCode_Type HldMailCode {
            get {
                return this.hldMailCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.hldMailCodeField, value) != true)) {
                    this.hldMailCodeField = value;
                    this.RaisePropertyChanged("HldMailCode");
                }
            }
        }
        
        [XmlElement(Order=9)]
        public DiscPct_Type DiscPct {
            get {
                return this.discPctField;
            }
            set {
                if ((object.ReferenceEquals(this.discPctField, value) != true)) {
                    this.discPctField = value;
                    this.RaisePropertyChanged("DiscPct");
                }
            }
        }
        
        /// <summary>
        /// Position 10; the surrounding charge-related properties at 11 through 14 follow it
        /// directly in the element sequence.
        /// </summary>
        [XmlElement(Order=10)]
        public RentalRateIdx_Type RentalRateIdx {
            get {
                return this.rentalRateIdxField;
            }
            set {
                if ((object.ReferenceEquals(this.rentalRateIdxField, value) != true)) {
                    this.rentalRateIdxField = value;
                    this.RaisePropertyChanged("RentalRateIdx");
                }
            }
        }
        
        [XmlElement(Order=11)]
        public ChgMthd_Type ChgMthd {
            get {
                return this.chgMthdField;
            }
            set {
                if ((object.ReferenceEquals(this.chgMthdField, value) != true)) {
                    this.chgMthdField = value;
                    this.RaisePropertyChanged("ChgMthd");
                }
            }
        }
        
        [XmlElement(Order=12)]
        public ChgAcctId_Type ChgAcctId {
            get {
                return this.chgAcctIdField;
            }
            set {
                if ((object.ReferenceEquals(this.chgAcctIdField, value) != true)) {
                    this.chgAcctIdField = value;
                    this.RaisePropertyChanged("ChgAcctId");
                }
            }
        }
        
        [XmlElement(Order=13)]
        public ChgAcctType_Type ChgAcctType {
            get {
                return this.chgAcctTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.chgAcctTypeField, value) != true)) {
                    this.chgAcctTypeField = value;
                    this.RaisePropertyChanged("ChgAcctType");
                }
            }
        }
        
        [XmlElement(Order=14)]
        public LateChgCode_Type LateChgCode {
            get {
                return this.lateChgCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.lateChgCodeField, value) != true)) {
                    this.lateChgCodeField = value;
                    this.RaisePropertyChanged("LateChgCode");
                }
            }
        }
        
        [XmlElement(Order=15)]
        public SigVerifyCode_Type SigVerifyCode {
            get {
                return this.sigVerifyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.sigVerifyCodeField, value) != true)) {
                    this.sigVerifyCodeField = value;
                    this.RaisePropertyChanged("SigVerifyCode");
                }
            }
        }
        
        /// <summary>
        /// Order 16 is the last plain element before the array at 17; anything inserted here must
        /// renumber every member that follows.
        /// </summary>
        [XmlElement(Order=16)]
        public RstrEntryCode_Type RstrEntryCode {
            get {
                return this.rstrEntryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrEntryCodeField, value) != true)) {
                    this.rstrEntryCodeField = value;
                    this.RaisePropertyChanged("RstrEntryCode");
                }
            }
        }
        
        /// <summary>
        /// XmlArray writes a wrapper element named after the property, UserDefInfoArray, with one
        /// UserDefInfo child per array entry; a null array omits the wrapper entirely, while an
        /// empty array writes an empty wrapper.
        /// </summary>
        [XmlArray(Order=17)]
        [XmlArrayItem("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            get {
                return this.userDefInfoArrayField;
            }
            set {
                // Only a new array reference raises the event; replacing one entry of the current
                // array raises nothing, so callers that need notification must assign a new array.
                if ((object.ReferenceEquals(this.userDefInfoArrayField, value) != true)) {
                    this.userDefInfoArrayField = value;
                    this.RaisePropertyChanged("UserDefInfoArray");
                }
            }
        }
        
        /// <summary>
        /// Ver_1 sits at position 18, between the array and AcctLvlSecCode, and Ver_2 and Ver_3 sit
        /// further down at 27 and 29, so these nested elements are interleaved with the plain ones
        /// rather than grouped at the end.
        /// </summary>
        [XmlElement(Order=18)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ver_1Field, value) != true)) {
                    this.ver_1Field = value;
                    this.RaisePropertyChanged("Ver_1");
                }
            }
        }
        
        [XmlElement(Order=19)]
        public AcctLvlSecCode_Type AcctLvlSecCode {
            get {
                return this.acctLvlSecCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.acctLvlSecCodeField, value) != true)) {
                    this.acctLvlSecCodeField = value;
                    this.RaisePropertyChanged("AcctLvlSecCode");
                }
            }
        }
        
        [XmlElement(Order=20)]
        public SalesPerson_Type SalesPerson {
            get {
                return this.salesPersonField;
            }
            set {
                if ((object.ReferenceEquals(this.salesPersonField, value) != true)) {
                    this.salesPersonField = value;
                    this.RaisePropertyChanged("SalesPerson");
                }
            }
        }
        
        [XmlElement(Order=21)]
        public LangType_Type LangType {
            get {
                return this.langTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.langTypeField, value) != true)) {
                    this.langTypeField = value;
                    this.RaisePropertyChanged("LangType");
                }
            }
        }
        
        [XmlElement(Order=22)]
        public SalesTaxExmp_Type SalesTaxExmp {
            get {
                return this.salesTaxExmpField;
            }
            set {
                if ((object.ReferenceEquals(this.salesTaxExmpField, value) != true)) {
                    this.salesTaxExmpField = value;
                    this.RaisePropertyChanged("SalesTaxExmp");
                }
            }
        }
        
        [XmlElement(Order=23)]
        public AutoChgRateIdx_Type AutoChgRateIdx {
            get {
                return this.autoChgRateIdxField;
            }
            set {
                if ((object.ReferenceEquals(this.autoChgRateIdxField, value) != true)) {
                    this.autoChgRateIdxField = value;
                    this.RaisePropertyChanged("AutoChgRateIdx");
                }
            }
        }
        
        [XmlElement(Order=24)]
        public RentalTerm_Type RentalTerm {
            get {
                return this.rentalTermField;
            }
            set {
                if ((object.ReferenceEquals(this.rentalTermField, value) != true)) {
                    this.rentalTermField = value;
                    this.RaisePropertyChanged("RentalTerm");
                }
            }
        }
        
        /// <summary>
        /// The property name RentalTermUnits, not the type name TermUnits_Type, sets the element
        /// name; renaming the property would rename the XML element and break readers of the
        /// existing format.
        /// </summary>
        [XmlElement(Order=25)]
        public TermUnits_Type RentalTermUnits {
            get {
                return this.rentalTermUnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.rentalTermUnitsField, value) != true)) {
                    this.rentalTermUnitsField = value;
                    this.RaisePropertyChanged("RentalTermUnits");
                }
            }
        }
        
        [XmlElement(Order=26)]
        public RentPaidToDt_Type RentPaidToDt {
            get {
                return this.rentPaidToDtField;
            }
            set {
                if ((object.ReferenceEquals(this.rentPaidToDtField, value) != true)) {
                    this.rentPaidToDtField = value;
                    this.RaisePropertyChanged("RentPaidToDt");
                }
            }
        }
        
        /// <summary>
        /// Order 27 places Ver_2 after RentPaidToDt at 26 and before SalesTaxRate at 28.
        /// </summary>
        [XmlElement(Order=27)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ver_2Field, value) != true)) {
                    this.ver_2Field = value;
                    this.RaisePropertyChanged("Ver_2");
                }
            }
        }
        
        [XmlElement(Order=28)]
        public SalesTaxRate_Type SalesTaxRate {
            get {
                return this.salesTaxRateField;
            }
            set {
                if ((object.ReferenceEquals(this.salesTaxRateField, value) != true)) {
                    this.salesTaxRateField = value;
                    this.RaisePropertyChanged("SalesTaxRate");
                }
            }
        }
        
        [XmlElement(Order=29)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ver_3Field, value) != true)) {
                    this.ver_3Field = value;
                    this.RaisePropertyChanged("Ver_3");
                }
            }
        }
        
        /// <summary>
        /// The Namespace filter limits this catch-all to elements in the record's own namespace; at
        /// Order 30 it must stay the highest number so unmatched elements are taken only after all
        /// named ones.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=30)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                // As with the named properties, replacing the array raises the event but adding to
                // or editing the current array does not.
                if ((object.ReferenceEquals(this.anyField, value) != true)) {
                    this.anyField = value;
                    this.RaisePropertyChanged("Any");
                }
            }
        }
        
        /// <summary>
        /// Field-like event; subscribers are held by this instance, so a long-lived record keeps
        /// its listeners reachable until they unsubscribe.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by every setter in this class; it raises the event synchronously on the caller's
        /// thread, so a slow handler slows the assignment.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler that unsubscribes on another
            // thread between the null check and the call cannot turn the call into a null
            // dereference.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A fresh PropertyChangedEventArgs is built per raise, with this instance as
                // sender, so a handler can tell which record and which property changed.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper for a decimal amount element: JHANull and Rstr are written as attributes on the
    /// element and Value as its text, so an element with Value 12.5 and JHANull unset serializes as
    /// the element holding the text 12.5 with no attributes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class KeyDepAmt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A decimal field defaults to 0, and because Value is a value type with no opt-out member,
        /// the text is always written; a new wrapper with nothing set still serializes as 0.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// A null attribute string is omitted from the output by XmlSerializer, so leaving JHANull
        /// null writes no JHANull attribute at all.
        /// </summary>
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // String attributes use the reference test, so assigning a string built at runtime
                // that equals the current text still raises the event.
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's text content; XmlSerializer formats decimals
        /// culture-independently, with a period as the decimal separator.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Value types use Equals instead of the reference test. Decimal equality ignores
                // scale, so with 1.0 stored, assigning 1.00 counts as unchanged: no event fires
                // and the field keeps 1.0, which is the text that gets serialized.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape and change rules as KeyDepAmt_Type: two optional string attributes and decimal
    /// text that always serializes, defaulting to 0.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DiscAmt_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the element's text; 0 until assigned or read from XML.
        /// </summary>
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Decimal Equals again: 5 and 5.00 compare equal, so the second assignment leaves
                // the first scale in place and raises nothing.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Decimal wrapper with the same attribute and text layout as the amount wrappers above.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DiscPct_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private decimal valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// The text is the raw decimal as stored; this class does no scaling or range check, so any
        /// decimal a caller assigns is written as is.
        /// </summary>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // A repeated assignment of an equal decimal is ignored, so listeners see no event
                // for it.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Integer variant of the wrapper: the same two string attributes, with Value as int text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentalRateIdx_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, and like the decimal wrappers it is always written, so an unset wrapper
        /// serializes with text 0.
        /// </summary>
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// The int is written as plain digits, for example 7 becomes the text 7; reading text
        /// outside the int range fails during deserialization.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Int equality is exact, so only an assignment of a different number raises the
                // event; setting 7 when 7 is stored does nothing.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same raise pattern as the container's helper; each wrapper class keeps its own copy and
        /// its own subscriber list.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String variant of the wrapper: attributes as above, with the element text held as a string.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgMthd_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Null until assigned; unlike the numeric wrappers, a null Value writes no text, leaving
        /// an empty element that may still carry attributes.
        /// </summary>
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // String Value uses the reference test, not string equality: with "A" stored,
                // assigning an equal "A" produced at runtime, such as by concatenation, still
                // counts as a change and raises the event.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper with the same layout and change rules as ChgMthd_Type; the text is stored and
    /// written exactly as assigned, with no trimming or length check here.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgAcctId_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // An equal string from a different source counts as a change, while the same
                // string instance, such as a repeated literal, does not.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Another string wrapper of the same shape; nothing here restricts which text values are
    /// allowed.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ChgAcctType_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Reference comparison as in the other string setters.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper of the same shape; its element sits at Order 16 in the container.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RstrEntryCode_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Reference comparison; reassigning the same instance leaves listeners silent.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// String wrapper of the same shape; an empty string and null differ here, since both write no
    /// text but only the empty string counts as set when compared by reference.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxExmp_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Reference comparison as in the other string setters.
                if ((object.ReferenceEquals(this.valueField, value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Integer wrapper of the same shape as RentalRateIdx_Type, always writing its int text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AutoChgRateIdx_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, which is what an untouched instance serializes.
        /// </summary>
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Exact int equality decides whether the event fires.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Integer wrapper used for the container's RentalTerm element; the number's unit travels
    /// separately in the RentalTermUnits element, so the two must be set together for the value to
    /// mean anything to a reader.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentalTerm_Type : INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Defaults to 0, written as text 0 when never assigned.
        /// </summary>
        private int valueField;
        
        [XmlAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                if ((object.ReferenceEquals(this.jHANullField, value) != true)) {
                    this.jHANullField = value;
                    this.RaisePropertyChanged("JHANull");
                }
            }
        }
        
        [XmlAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                if ((object.ReferenceEquals(this.rstrField, value) != true)) {
                    this.rstrField = value;
                    this.RaisePropertyChanged("Rstr");
                }
            }
        }
        
        /// <summary>
        /// Written as plain digits in the element text; this class adds no range or sign check, so
        /// a negative term is serialized as given.
        /// </summary>
        [XmlText()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                // Only a different number raises the event; assigning the stored number again is
                // ignored.
                if ((this.valueField.Equals(value) != true)) {
                    this.valueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same helper as in each sibling class: it raises synchronously with this instance as
        /// sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against a concurrent unsubscribe emptying the event between
            // the check and the call.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Each raise builds new event args naming the changed property, here always one of
                // JHANull, Rstr or Value.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
