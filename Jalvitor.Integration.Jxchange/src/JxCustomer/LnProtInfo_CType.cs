/*
 * Maps an XML complex type and several of its leaf value wrappers to classes that XmlSerializer
 * reads and writes through their public properties, creating each instance with the implicit
 * parameterless constructor. Each wrapper carries one text value, a decimal, string or int, plus
 * two optional string attributes. LnProtInfo_CType holds references to such wrappers in a fixed
 * Order sequence, broken up by Ver_n members, followed by one record array and an open-content
 * tail. Properties can be assigned in any order, because output order comes only from the Order
 * numbers. All nine classes implement INotifyPropertyChanged with the same compare-and-swap event
 * accessors, and each instance keeps its own handler list.
 */
namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    /// <summary>
    /// Wrapper for one decimal amount carried as element text, with two optional string attributes
    /// beside it. The XmlType namespace must match the service schema, or the serializer will not
    /// read or write the element under the expected qualified name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class BilCrLifeAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Held as a raw string and passed through unchanged. Any meaning is set by the service,
        /// not by this class.
        /// </summary>
        private string jHANullField;

        /// <summary>
        /// Backing store for Rstr. Like jHANullField, it is a string that the class never reads or
        /// interprets and only hands to and from the serializer.
        /// </summary>
        private string rstrField;

        /// <summary>
        /// Defaults to 0m when an instance is created and Value is never assigned, so a fresh
        /// wrapper writes "0" as its element text rather than an empty element.
        /// </summary>
        private decimal valueField;

        /// <summary>
        /// Handler list behind PropertyChanged. It is null while no handler is attached. Only the
        /// add and remove loops below replace it, and always through CompareExchange, so a reader
        /// sees either the whole old list or the whole new one, never a partial update.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// A null attribute string is left out of the XML entirely. An empty string is written as
        /// an attribute with no value, so the two are not interchangeable.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            // Returns the stored reference exactly as it is. No trimming, defaulting or case
            // change is applied on the way out.
            get {
                return this.jHANullField;
            }
            
            
            // Plain assignment. Any string, including null and empty, is stored without checks.
            set => this.jHANullField = value;
        }
        
        /// <summary>
        /// The attribute is named Rstr because the attribute declaration gives no explicit name and
        /// so the property name is used. Renaming the property renames the XML attribute as well.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            // Stores the value without validation. Whatever is assigned here is what the
            // serializer writes next.
            set => this.rstrField = value;
        }
        
        /// <summary>
        /// Written as the element's own text rather than as a child element. XmlSerializer formats
        /// the decimal with invariant culture and keeps its scale, so 12.50m is written as "12.50",
        /// not "12.5" and never "12,50". On read, text that is not a valid xs:decimal makes
        /// deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            
            
            // No rounding or range check happens here. A negative value such as -3.25m is stored
            // as is and written as "-3.25".
            set => this.valueField = value;
        }

        /// <summary>
        /// Custom accessors keep subscribe and unsubscribe lock-free and still correct when several
        /// threads attach or detach handlers at once.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            // Delegates are immutable, so adding a handler means building a new combined delegate
            // and publishing it in one atomic swap.
            add
            {
                // Read the current list once. The loop retries from whatever value another thread
                // published in the meantime.
                var inlineDelegate = propertyChangedField;
                // Declared outside the do block because the while condition, which is evaluated
                // after the block's scope closes, must compare against it.
                System.ComponentModel.PropertyChangedEventHandler comparand;
                // A do-while runs the body at least once. With no other thread contending, a
                // subscribe costs one Combine and one successful CompareExchange.
                do
                {
                    comparand = inlineDelegate;
                    // Combine with a null current list returns just the new handler, so the first
                    // subscriber needs no special case.
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    // The swap succeeds only if the field still holds the list this combination
                    // was built from. Otherwise the returned, newer list drives another pass, so a
                    // concurrent add or remove is never lost.
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            // Mirror of add. The same compare-and-swap loop keeps a concurrent subscribe from
            // being overwritten.
            remove
            {
                // A stale read here does no harm. The CompareExchange below detects that the field
                // moved on and sends the loop round again with the newer list.
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    // Remove drops the last matching occurrence. If the handler is not subscribed,
                    // the list comes back unchanged and the swap just republishes it. Removing the
                    // only handler yields null.
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    // CompareExchange returns what the field held before the call. That equals
                    // comparand2 only when the swap actually happened, and that equality is what
                    // ends the loop.
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        /// <summary>
        /// Because the class is sealed, this can be called only from inside the class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copy the field to a local first. A handler removed on another thread can then set
            // the field to null without this call invoking a null delegate between the check and
            // the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            // A null list means no handler is attached. The call then does nothing and allocates
            // no event arguments.
            if (propertyChanged != null)
            {
                // Handlers run on the calling thread, in subscription order. An exception in one
                // stops the rest from running and reaches the caller.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same shape as BilCrLifeAmt_Type: a decimal text value with optional JHANull and Rstr
    /// attributes. It keeps the same serialization and event rules.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class BilAHAmt_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Kept as its own class even though it has the same shape as BilCrLifeAmt_Type. XmlType
        /// takes the type name from the class name, so each schema type needs a separate class to
        /// keep its own XML type name.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        private decimal valueField;

        /// <summary>
        /// Independent of the handler field in every other wrapper, so handlers attached to one
        /// instance are never called for another.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            
            
            set => this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            set => this.rstrField = value;
        }
        
        /// <summary>
        /// Same text mapping as BilCrLifeAmt_Type.Value. Invariant formatting applies here too, so
        /// output does not change with the current thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            
            
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            // Same compare-and-swap add as in BilCrLifeAmt_Type. It differs only in the instance
            // whose field it updates.
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            // A handler added twice is taken off one copy per remove call. It takes two removes to
            // detach it completely.
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        /// <summary>
        /// Builds new event arguments on every call. A null or empty propertyName is passed through
        /// unchanged, and under the INotifyPropertyChanged convention that means any property may
        /// have changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Container for the protection and line-of-credit fields. XmlSerializer writes its members
    /// strictly in ascending Order and expects them in that order when reading. The numbers must
    /// stay a gap-free match to the schema sequence, and once any member has an Order, every
    /// serialized member must have one or the serializer throws.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class LnProtInfo_CType : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Each field holds a reference to a separate value wrapper. A null field means the element
        /// is absent or nil, not zero.
        /// </summary>
        private StmtCycle_Type stmtCycleField;

        private ProtBalZero_Type protBalZeroField;

        private ProtAcctType_Type protAcctTypeField;

        private ProtAcctId_Type protAcctIdField;

        private PmtPct_Type pmtPctField;

        private PmtDDANSFCode_Type pmtDDANSFCodeField;

        private PmtCnt_Type pmtCntField;

        private ODProtPmtCode_Type oDProtPmtCodeField;

        private MinPmtAmt_Type minPmtAmtField;

        private MaxPmtAmt_Type maxPmtAmtField;

        private LOCTotAdvaAmt_Type lOCTotAdvaAmtField;

        private LOCTaxRefId_Type lOCTaxRefIdField;

        private LOCLowAmt_Type lOCLowAmtField;

        private LOCLmt_Type lOCLmtField;

        private LOCHighAmt_Type lOCHighAmtField;

        private LOCDaysAtZero_Type lOCDaysAtZeroField;

        private LOCAvg_Type lOCAvgField;

        private LastStmtDt_Type lastStmtDtField;

        private LastStmtBal_Type lastStmtBalField;

        private LastAdvaDt_Type lastAdvaDtField;

        private FrzPmtPastDue_Type frzPmtPastDueField;

        private DrAcctType_Type drAcctTypeField;

        private DrAcctId_Type drAcctIdField;

        private DrAcctHldDt_Type drAcctHldDtField;

        private DrAcctExpDt_Type drAcctExpDtField;

        private DDAMinBalAdv_Type dDAMinBalAdvField;

        private AdvaTot_Type advaTotField;

        private AdvaCnt_Type advaCntField;

        private Ver_1_CType ver_1Field;

        private LOCCycleAcctId_Type lOCCycleAcctIdField;

        private LOCCycleAcctType_Type lOCCycleAcctTypeField;

        private Ver_2_CType ver_2Field;

        private LOCExpDt_Type lOCExpDtField;

        private Ver_3_CType ver_3Field;

        private ExclHldXferCode_Type exclHldXferCodeField;

        private Ver_4_CType ver_4Field;

        /// <summary>
        /// The only array-valued data field. An empty array, unlike null, still writes the wrapper
        /// element, just with no ProtAcctRec children.
        /// </summary>
        private ProtAcctRec_CType[] protAcctArrayField;

        private Ver_5_CType ver_5Field;

        private ExclCustLOC_Type exclCustLOCField;

        private Ver_6_CType ver_6Field;

        private LOCHighAmtYTD_Type lOCHighAmtYTDField;

        private LOCHighAmtPrevYTD_Type lOCHighAmtPrevYTDField;

        private Ver_7_CType ver_7Field;

        /// <summary>
        /// Holds raw DOM elements, not typed wrappers. Whatever is in it is written back after
        /// Ver_7, so unknown content is carried through a read-modify-write only as long as this
        /// array is kept.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Handler list for the container alone. It is separate from the handler fields inside the
        /// wrappers it references.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        /// <summary>
        /// IsNullable = true means a null property is still written, as an empty element marked
        /// xsi:nil="true", rather than left out. Members without IsNullable are simply omitted when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public StmtCycle_Type StmtCycle
        {
            // The element name is taken from the property name because the attribute gives no
            // ElementName. Renaming StmtCycle would therefore rename the XML element.
            get {
                return this.stmtCycleField;
            }
            
            
            set => this.stmtCycleField = value;
        }
        
        /// <summary>
        /// Typed as ProtBalZero_Type, so when a wrapper is present its element carries string text.
        /// A wrapper whose Value is null writes an empty element, which is distinct from the nil
        /// element written when this property itself is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public ProtBalZero_Type ProtBalZero
        {
            get {
                // Returns the stored ProtBalZero_Type instance itself. Changing its Value through
                // the returned reference changes what this container writes next.
                return this.protBalZeroField;
            }
            
            
            set => this.protBalZeroField = value;
        }
        
        /// <summary>
        /// Uses the string wrapper ProtAcctType_Type, so any text is carried and none is checked
        /// against a set of codes here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public ProtAcctType_Type ProtAcctType
        {
            get {
                return this.protAcctTypeField;
            }
            
            
            set => this.protAcctTypeField = value;
        }
        
        /// <summary>
        /// Serialized on its own at Order 3. Nothing in this class keeps ProtAcctType or ProtAcctId
        /// consistent with the entries in ProtAcctArray, and each is written independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public ProtAcctId_Type ProtAcctId
        {
            get {
                return this.protAcctIdField;
            }
            
            
            set => this.protAcctIdField = value;
        }
        
        /// <summary>
        /// A null PmtPct writes a nil element, while a PmtPct_Type whose Value is 0 writes "0".
        /// Whether a wrapper is assigned is how a caller chooses between nil and zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public PmtPct_Type PmtPct
        {
            get {
                return this.pmtPctField;
            }
            
            
            set => this.pmtPctField = value;
        }
        
        /// <summary>
        /// Uses the string wrapper PmtDDANSFCode_Type, so the code text passes through exactly as
        /// assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public PmtDDANSFCode_Type PmtDDANSFCode
        {
            get {
                return this.pmtDDANSFCodeField;
            }
            
            
            set => this.pmtDDANSFCodeField = value;
        }
        
        /// <summary>
        /// Once a PmtCnt_Type is assigned, its element always carries a number, because the int
        /// Value has no null state. Only leaving this property null produces a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public PmtCnt_Type PmtCnt
        {
            get {
                return this.pmtCntField;
            }
            
            
            set => this.pmtCntField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public ODProtPmtCode_Type ODProtPmtCode
        {
            get {
                return this.oDProtPmtCodeField;
            }
            
            
            set => this.oDProtPmtCodeField = value;
        }
        
        /// <summary>
        /// No check links MinPmtAmt to MaxPmtAmt. Either may be set alone, and any relation between
        /// them is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public MinPmtAmt_Type MinPmtAmt
        {
            get {
                return this.minPmtAmtField;
            }
            
            
            set => this.minPmtAmtField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public MaxPmtAmt_Type MaxPmtAmt
        {
            get {
                return this.maxPmtAmtField;
            }
            
            
            set => this.maxPmtAmtField = value;
        }
        
        /// <summary>
        /// Like every member up to Order 27, this one is written as a nil element when null, so a
        /// receiver sees the element even when no wrapper is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public LOCTotAdvaAmt_Type LOCTotAdvaAmt
        {
            get {
                return this.lOCTotAdvaAmtField;
            }
            
            
            set => this.lOCTotAdvaAmtField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public LOCTaxRefId_Type LOCTaxRefId
        {
            get {
                return this.lOCTaxRefIdField;
            }
            
            
            set => this.lOCTaxRefIdField = value;
        }
        
        /// <summary>
        /// No check links LOCLowAmt to LOCHighAmt at Order 14. Each is stored and written without
        /// comparing it to the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public LOCLowAmt_Type LOCLowAmt
        {
            get {
                return this.lOCLowAmtField;
            }
            
            
            set => this.lOCLowAmtField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public LOCLmt_Type LOCLmt
        {
            get {
                return this.lOCLmtField;
            }
            
            
            set => this.lOCLmtField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public LOCHighAmt_Type LOCHighAmt
        {
            get {
                return this.lOCHighAmtField;
            }
            
            
            set => this.lOCHighAmtField = value;
        }
        
        /// <summary>
        /// Placed at Order 15, between LOCHighAmt and LOCAvg. Moving a member means renumbering the
        /// others so that the sequence stays gap-free.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public LOCDaysAtZero_Type LOCDaysAtZero
        {
            get {
                return this.lOCDaysAtZeroField;
            }
            
            
            set => this.lOCDaysAtZeroField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public LOCAvg_Type LOCAvg
        {
            get {
                return this.lOCAvgField;
            }
            
            
            set => this.lOCAvgField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public LastStmtDt_Type LastStmtDt
        {
            get {
                return this.lastStmtDtField;
            }
            
            
            set => this.lastStmtDtField = value;
        }
        
        /// <summary>
        /// The getter and setter only move the reference. No copying or validation happens in the
        /// container.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public LastStmtBal_Type LastStmtBal
        {
            get {
                return this.lastStmtBalField;
            }
            
            
            set => this.lastStmtBalField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public LastAdvaDt_Type LastAdvaDt
        {
            get {
                return this.lastAdvaDtField;
            }
            
            
            set => this.lastAdvaDtField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20)]
        public FrzPmtPastDue_Type FrzPmtPastDue
        {
            get {
                return this.frzPmtPastDueField;
            }
            
            
            set => this.frzPmtPastDueField = value;
        }
        
        /// <summary>
        /// DrAcctType and DrAcctId sit at adjacent Orders 21 and 22. When reading, each is matched
        /// by its element name and position in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public DrAcctType_Type DrAcctType
        {
            get {
                return this.drAcctTypeField;
            }
            
            
            set => this.drAcctTypeField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 22)]
        public DrAcctId_Type DrAcctId
        {
            get {
                return this.drAcctIdField;
            }
            
            
            set => this.drAcctIdField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 23)]
        public DrAcctHldDt_Type DrAcctHldDt
        {
            get {
                return this.drAcctHldDtField;
            }
            
            
            set => this.drAcctHldDtField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 24)]
        public DrAcctExpDt_Type DrAcctExpDt
        {
            get {
                return this.drAcctExpDtField;
            }
            
            
            set => this.drAcctExpDtField = value;
        }
        
        /// <summary>
        /// Order 25 in the IsNullable run that ends at AdvaCnt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 25)]
        public DDAMinBalAdv_Type DDAMinBalAdv
        {
            get {
                return this.dDAMinBalAdvField;
            }
            
            
            set => this.dDAMinBalAdvField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 26)]
        public AdvaTot_Type AdvaTot
        {
            get {
                return this.advaTotField;
            }
            
            
            set => this.advaTotField = value;
        }
        
        /// <summary>
        /// Order 27 is the last member before Ver_1, and every member from Order 0 up to here sets
        /// IsNullable = true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public AdvaCnt_Type AdvaCnt
        {
            get {
                return this.advaCntField;
            }
            
            
            set => this.advaCntField = value;
        }
        
        /// <summary>
        /// The Ver_n members sit between groups of data members, and Order keeps them in place. A
        /// new member has to be placed by Order relative to them, not just appended by field
        /// position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public Ver_1_CType Ver_1
        {
            // Ver_1 does not set IsNullable, so a null Ver_1 is left out of the XML. The nullable
            // data members before it behave differently and write a nil element.
            get {
                return this.ver_1Field;
            }
            
            
            set => this.ver_1Field = value;
        }
        
        /// <summary>
        /// IsNullable = true resumes after Ver_1. Whether null is omitted or written as nil changes
        /// from member to member, so check each attribute before assuming either.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 29)]
        public LOCCycleAcctId_Type LOCCycleAcctId
        {
            get {
                return this.lOCCycleAcctIdField;
            }
            
            
            set => this.lOCCycleAcctIdField = value;
        }
        
        /// <summary>
        /// Order 30, the last nullable member before Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 30)]
        public LOCCycleAcctType_Type LOCCycleAcctType
        {
            get {
                return this.lOCCycleAcctTypeField;
            }
            
            
            set => this.lOCCycleAcctTypeField = value;
        }
        
        /// <summary>
        /// Order 31. Like the other Ver_n members, it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public Ver_2_CType Ver_2
        {
            get {
                return this.ver_2Field;
            }
            
            
            set => this.ver_2Field = value;
        }
        
        /// <summary>
        /// The only data member between Ver_2 and Ver_3, and the last one that writes nil when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 32)]
        public LOCExpDt_Type LOCExpDt
        {
            get {
                return this.lOCExpDtField;
            }
            
            
            set => this.lOCExpDtField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public Ver_3_CType Ver_3
        {
            get {
                return this.ver_3Field;
            }
            
            
            set => this.ver_3Field = value;
        }
        
        /// <summary>
        /// From here on the data members no longer set IsNullable. A null value here drops the
        /// element instead of writing a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public ExclHldXferCode_Type ExclHldXferCode
        {
            // Returns the stored reference. A null here means the element is left out of the
            // written XML.
            get {
                return this.exclHldXferCodeField;
            }
            
            
            set => this.exclHldXferCodeField = value;
        }
        
        /// <summary>
        /// Order 35 separates ExclHldXferCode from the record array that follows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public Ver_4_CType Ver_4
        {
            get {
                return this.ver_4Field;
            }
            
            
            set => this.ver_4Field = value;
        }
        
        /// <summary>
        /// Serialized as a wrapper element containing one ProtAcctRec element per entry. A null
        /// array omits the wrapper. With IsNullable = false on the items, null entries are not
        /// written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 36)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ProtAcctRec", IsNullable = false)]
        public ProtAcctRec_CType[] ProtAcctArray
        {
            // Returns the array itself, not a copy. Replacing an entry in the returned array
            // changes what the container serializes.
            get {
                return this.protAcctArrayField;
            }
            
            
            // Null and an empty array can be told apart on the wire, because null omits the
            // wrapper and an empty array writes an empty one.
            set => this.protAcctArrayField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 37)]
        public Ver_5_CType Ver_5
        {
            get {
                return this.ver_5Field;
            }
            
            
            set => this.ver_5Field = value;
        }
        
        /// <summary>
        /// Order 38. Omitted when null because IsNullable is not set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 38)]
        public ExclCustLOC_Type ExclCustLOC
        {
            get {
                return this.exclCustLOCField;
            }
            
            
            set => this.exclCustLOCField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 39)]
        public Ver_6_CType Ver_6
        {
            get {
                return this.ver_6Field;
            }
            
            
            set => this.ver_6Field = value;
        }
        
        /// <summary>
        /// Orders 40 and 41 are adjacent with no Ver_n member between them, so both are written
        /// after Ver_6 and before Ver_7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 40)]
        public LOCHighAmtYTD_Type LOCHighAmtYTD
        {
            get {
                return this.lOCHighAmtYTDField;
            }
            
            
            set => this.lOCHighAmtYTDField = value;
        }
        
        /// <summary>
        /// Stored and written independently of LOCHighAmtYTD. Nothing here compares the two values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 41)]
        public LOCHighAmtPrevYTD_Type LOCHighAmtPrevYTD
        {
            get {
                return this.lOCHighAmtPrevYTDField;
            }
            
            
            set => this.lOCHighAmtPrevYTDField = value;
        }
        
        /// <summary>
        /// Order 42 is the highest Order given to a named member. Any new named member has to fit
        /// before Any, which must keep the top Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 42)]
        public Ver_7_CType Ver_7
        {
            get {
                return this.ver_7Field;
            }
            
            
            set => this.ver_7Field = value;
        }
        
        /// <summary>
        /// Catches elements in this namespace that match no named member, so content from newer
        /// schema versions survives a read. It must keep the highest Order, or the serializer
        /// cannot place the unmatched elements after the known ones.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 43)]
        public System.Xml.XmlElement[] Any
        {
            get {
                return this.anyField;
            }
            
            
            // The Namespace setting limits capture to that one namespace. Unmatched elements from
            // other namespaces are not stored here and go to the serializer's unknown-node
            // handling instead.
            set => this.anyField = value;
        }

        /// <summary>
        /// Events on the child wrappers are not forwarded to this event. To be notified about a
        /// wrapper, subscribe to that wrapper.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    // Same retry contract as in the wrappers. The loop exits only when the
                    // published list was built from the value the field actually held.
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    // Removing the last handler stores null back into the field. A later
                    // RaisePropertyChanged then skips the call.
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        /// <summary>
        /// Handlers receive this container as sender, so one handler shared by several containers
        /// can tell them apart by reference.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// String-valued wrapper. Value is element text, so whitespace in it is kept as written. A null
    /// Value writes an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class ProtBalZero_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Starts null, so a new ProtBalZero_Type writes an element with no text until Value is
        /// assigned.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            
            
            set => this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            set => this.rstrField = value;
        }
        
        /// <summary>
        /// Stored as plain decoded text. On read, entities such as &amp;amp; are already turned
        /// into characters, and on write the serializer escapes &amp; and &lt; again.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            
            
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            // If value is null, Combine returns the current list unchanged and the swap
            // republishes it, so subscribing null has no effect.
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same string-text wrapper as ProtBalZero_Type, with the same attribute and event rules.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class ProtAcctType_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// No limit on length or characters is applied. A character that XML does not allow, such
        /// as U+0001, makes the write fail in the XML writer instead of being stored.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            
            
            set => this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            set => this.rstrField = value;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            
            
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            // Unsubscribing when no handler is attached runs Remove on null, which returns null.
            // The swap then writes null over null and the loop ends after one pass.
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same string-text wrapper. The identifier stays a string, so leading zeros in the text are
    /// preserved, which a numeric type would lose.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class ProtAcctId_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Holds the identifier text exactly, so "000123" and "123" stay different values under any
        /// string comparison.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            
            
            set => this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            set => this.rstrField = value;
        }
        
        /// <summary>
        /// The setter stores whatever it is given, so any padding or trimming has to happen before
        /// assignment.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            
            
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            // Same lock-free subscribe as the other wrappers. It never blocks, even while another
            // thread is unsubscribing from the same instance.
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if (propertyChanged != null)
            {
                // Handlers run synchronously before this method returns, so a slow handler delays
                // the caller.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Decimal text wrapper. The stored value is whatever the XML text parses to, with no range
    /// check here, so 5.25 stays 5.25 and is not scaled to a fraction.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PmtPct_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// decimal keeps up to 28 significant digits exactly, so text such as 12.345678 comes back
        /// from a round-trip unchanged, which a binary floating type would not guarantee.
        /// </summary>
        private decimal valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            
            
            set => this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            set => this.rstrField = value;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get {
                return this.valueField;
            }
            
            
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            // Same compare-and-swap loop as the other wrappers, updating this instance's own
            // handler list.
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        /// <summary>
        /// Nothing else in this class invokes the handlers, so they run only when this method is
        /// called.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// String-text wrapper for a code value. It accepts any string. Checking against allowed codes,
    /// if any, happens outside this class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PmtDDANSFCode_Type : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// Case and spacing are kept as given. Compared ordinally, "a" and "A" are different
        /// values.
        /// </summary>
        private string valueField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            
            
            set => this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            set => this.rstrField = value;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get {
                return this.valueField;
            }
            
            
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            // Same retry loop as add. A remove that races with an add keeps the other thread's
            // handler.
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same pattern as the other wrappers, but the text value is an int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    [System.Serializable()]
    public sealed class PmtCnt_Type : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Omits the explicit object base that the other wrappers declare. This changes nothing,
        /// because every class derives from object.
        /// </summary>
        private string jHANullField;

        private string rstrField;

        /// <summary>
        /// An int field defaults to 0. Without JHANull, a value never set cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private int valueField;

        /// <summary>
        /// Handler list private to each PmtCnt_Type instance, replaced only by the accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get {
                return this.jHANullField;
            }
            
            
            set => this.jHANullField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get {
                return this.rstrField;
            }
            
            
            set => this.rstrField = value;
        }

        /// <summary>
        /// The text must parse as xs:int, a range of -2147483648 to 2147483647. Decimal text such
        /// as "3.0", or anything out of range, makes deserialization throw instead of being rounded
        /// or clipped.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value
        {
            get {
                return this.valueField;
            }
            
            
            // Negative counts are accepted. Assigning -1 stores it and writes "-1" as the element
            // text.
            set => this.valueField = value;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            
            
            // Identical subscribe logic to the other wrappers, with the same handling of null and
            // duplicate handlers.
            add
            {
                var inlineDelegate = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                do
                {
                    comparand = inlineDelegate;
                    var value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(comparand, value);
                    inlineDelegate = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value2, comparand);
                }
                while (inlineDelegate != comparand);
            }
            
            
            // A handler subscribed on one instance and removed from another is not found there, so
            // both lists stay as they were.
            remove
            {
                var inlineDelegate2 = propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler comparand2;
                do
                {
                    comparand2 = inlineDelegate2;
                    var value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand2, value);
                    inlineDelegate2 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedField, value3, comparand2);
                }
                while (inlineDelegate2 != comparand2);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            // The local copy taken on the line above is the list that gets invoked. A handler
            // added after that read is not called in this round.
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
