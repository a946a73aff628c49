/*
 * Defines a product-override record and the base-info record nested as its first element.
 * AcctProdOvrrdInfoRec_CType groups single sub-records and four repeating lists, each list wrapped
 * in its own element, followed by version and extension data. ProdBaseInfoRec_CType holds the base
 * settings. Both types follow the same pattern: each setter stores the value and then raises
 * PropertyChanged. Subscribers are added or removed through a compare-and-swap loop, so concurrent
 * changes to the handler list are not lost.
 */
using Jalvitor.Integration.Jxchange.JxBase;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Twelve serialized members take Order 0 to 11. XmlSerializer requires Order on all of them
    /// once any has one, so an inserted member must get a value that places it correctly in the
    /// sequence.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctProdOvrrdInfoRec_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// None of the five single sub-records is nillable, so a null reference means its element
        /// is left out entirely rather than sent as nil.
        /// </summary>
        private ProdBaseInfoRec_CType prodBaseInfoRecField;

        private ODInfoRec_CType oDInfoRecField;

        private FDICInsurInfoRec_CType fDICInsurInfoRecField;

        private XferInfoRec_CType xferInfoRecField;

        private RedSerChgInfoRec_CType redSerChgInfoRecField;

        /// <summary>
        /// The four list fields hold whole arrays. The setter keeps the array reference it is
        /// given, so changing an element of that array afterwards raises no notification.
        /// </summary>
        private EFTChgInfoRec_CType[] eFTChgInfoArrayField;

        private XsDrChgInfoRec_CType[] xsDrChgInfoArrayField;

        private SerChgTierInfoRec_CType[] serChgTierInfoArrayField;

        private TrnActTierInfoRec_CType[] trnActTierInfoArrayField;

        private SerChgRelInfoRec_CType serChgRelInfoRecField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        /// <summary>
        /// Shared by all setters of this type; replaced only through the event accessors' exchange
        /// loop.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Written first. The element name is the property name because XmlElement gives no
        /// explicit name.
        /// </summary>
        [XmlElement(Order=0)]
        public ProdBaseInfoRec_CType ProdBaseInfoRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.prodBaseInfoRecField = value;
                this.RaisePropertyChanged("ProdBaseInfoRec");
            }
        }

        [XmlElement(Order=1)]
        public ODInfoRec_CType ODInfoRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.oDInfoRecField = value;
                this.RaisePropertyChanged("ODInfoRec");
            }
        }

        /// <summary>
        /// Its position between ODInfoRec and XferInfoRec is fixed by Order 2; reordering the
        /// numbers changes the element sequence on the wire.
        /// </summary>
        [XmlElement(Order=2)]
        public FDICInsurInfoRec_CType FDICInsurInfoRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDICInsurInfoRecField = value;
                this.RaisePropertyChanged("FDICInsurInfoRec");
            }
        }

        [XmlElement(Order=3)]
        public XferInfoRec_CType XferInfoRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.xferInfoRecField = value;
                this.RaisePropertyChanged("XferInfoRec");
            }
        }

        [XmlElement(Order=4)]
        public RedSerChgInfoRec_CType RedSerChgInfoRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.redSerChgInfoRecField = value;
                this.RaisePropertyChanged("RedSerChgInfoRec");
            }
        }

        /// <summary>
        /// XmlArray emits an EFTChgInfoArray wrapper with one EFTChgInfoRec child per entry. A null
        /// array omits the wrapper, while an empty array writes an empty wrapper.
        /// </summary>
        [XmlArray(Order=5)]
        [XmlArrayItem("EFTChgInfoRec", IsNullable=false)]
        public EFTChgInfoRec_CType[] EFTChgInfoArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eFTChgInfoArrayField = value;
                this.RaisePropertyChanged("EFTChgInfoArray");
            }
        }

        /// <summary>
        /// Same list mapping as above: an XsDrChgInfoArray wrapper whose children are named
        /// XsDrChgInfoRec, and null entries are not written as nil elements.
        /// </summary>
        [XmlArray(Order=6)]
        [XmlArrayItem("XsDrChgInfoRec", IsNullable=false)]
        public XsDrChgInfoRec_CType[] XsDrChgInfoArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.xsDrChgInfoArrayField = value;
                this.RaisePropertyChanged("XsDrChgInfoArray");
            }
        }

        /// <summary>
        /// The wrapper takes the property name, and each tier is an SerChgTierInfoRec child.
        /// </summary>
        [XmlArray(Order=7)]
        [XmlArrayItem("SerChgTierInfoRec", IsNullable=false)]
        public SerChgTierInfoRec_CType[] SerChgTierInfoArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.serChgTierInfoArrayField = value;
                this.RaisePropertyChanged("SerChgTierInfoArray");
            }
        }

        /// <summary>
        /// Last of the four lists. SerChgRelInfoRec at Order 9 follows it, so the lists sit between
        /// the single records rather than at the end.
        /// </summary>
        [XmlArray(Order=8)]
        [XmlArrayItem("TrnActTierInfoRec", IsNullable=false)]
        public TrnActTierInfoRec_CType[] TrnActTierInfoArray
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.trnActTierInfoArrayField = value;
                this.RaisePropertyChanged("TrnActTierInfoArray");
            }
        }

        [XmlElement(Order=9)]
        public SerChgRelInfoRec_CType SerChgRelInfoRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.serChgRelInfoRecField = value;
                this.RaisePropertyChanged("SerChgRelInfoRec");
            }
        }

        /// <summary>
        /// Precedes Any; a null value is omitted because this element is not nillable.
        /// </summary>
        [XmlElement(Order=10)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// Kept last so extension elements in the service namespace follow every known element;
        /// unknown elements are gathered here rather than discarded.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2 = this.propertyChanged;
                do
                {
                    propertyChangedEventHandler = propertyChangedEventHandler2;
                    // Delegate.Combine builds a new chain from the snapshot. If another thread
                    // changed the field meanwhile, CompareExchange returns that newer chain, the
                    // loop condition sees the mismatch, and the combine is redone on the newer
                    // chain. Example: snapshot X, another thread installs X+b, the exchange
                    // returns X+b, and the retry installs X+b+a.
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2 = this.propertyChanged;
                do
                {
                    propertyChangedEventHandler = propertyChangedEventHandler2;
                    // Removal uses the same retry. Removing a handler that is not subscribed
                    // leaves the chain as it was, and the loop exits after one pass.
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null test and the call on one chain, so an unsubscribe on
            // another thread cannot make the call hit null.
            PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
            if (propertyChangedEventHandler != null)
            {
                // Handlers run synchronously on the setter's thread, so a slow or throwing handler
                // delays or aborts the setter after the field is already set.
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The first four settings are nillable and the last three are not. With SerChgAmt null the
    /// output holds &lt;SerChgAmt xsi:nil="true"/&gt;, whereas with PaperStmtFeeAmt null no
    /// PaperStmtFeeAmt element is written at all.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ProdBaseInfoRec_CType : INotifyPropertyChanged
    {
        private SerChgAmt_Type serChgAmtField;

        private ZeroBalAllwDays_Type zeroBalAllwDaysField;

        private TrnHistRtnDays_Type trnHistRtnDaysField;

        private TrnHistRtnDaysType_Type trnHistRtnDaysTypeField;

        private PaperStmtFeeAmt_Type paperStmtFeeAmtField;

        private PaperStmtAnlysId_Type paperStmtAnlysIdField;

        private Ver_1_CType ver_1Field;

        private XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// IsNullable=true lets a receiver tell an explicit null from a missing value, which a
        /// plain omitted element cannot express.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public SerChgAmt_Type SerChgAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.serChgAmtField = value;
                this.RaisePropertyChanged("SerChgAmt");
            }
        }

        [XmlElement(IsNullable=true, Order=1)]
        public ZeroBalAllwDays_Type ZeroBalAllwDays
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.zeroBalAllwDaysField = value;
                this.RaisePropertyChanged("ZeroBalAllwDays");
            }
        }

        [XmlElement(IsNullable=true, Order=2)]
        public TrnHistRtnDays_Type TrnHistRtnDays
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.trnHistRtnDaysField = value;
                this.RaisePropertyChanged("TrnHistRtnDays");
            }
        }

        /// <summary>
        /// The last nillable member; members from Order 4 onward are simply omitted when null.
        /// </summary>
        [XmlElement(IsNullable=true, Order=3)]
        public TrnHistRtnDaysType_Type TrnHistRtnDaysType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.trnHistRtnDaysTypeField = value;
                this.RaisePropertyChanged("TrnHistRtnDaysType");
            }
        }

        /// <summary>
        /// Not nillable, so clearing this property removes the element from the output instead of
        /// sending nil.
        /// </summary>
        [XmlElement(Order=4)]
        public PaperStmtFeeAmt_Type PaperStmtFeeAmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.paperStmtFeeAmtField = value;
                this.RaisePropertyChanged("PaperStmtFeeAmt");
            }
        }

        [XmlElement(Order=5)]
        public PaperStmtAnlysId_Type PaperStmtAnlysId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.paperStmtAnlysIdField = value;
                this.RaisePropertyChanged("PaperStmtAnlysId");
            }
        }

        [XmlElement(Order=6)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// Order 7 puts extension content after Ver_1; only elements in the declared namespace are
        /// captured.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2 = this.propertyChanged;
                do
                {
                    propertyChangedEventHandler = propertyChangedEventHandler2;
                    // The exchange installs the combined chain only if the field still equals the
                    // snapshot; otherwise the loop repeats with the chain that another thread
                    // installed.
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler;
                PropertyChangedEventHandler propertyChangedEventHandler2 = this.propertyChanged;
                do
                {
                    propertyChangedEventHandler = propertyChangedEventHandler2;
                    // The same loop for removal, so a concurrent add is never overwritten by a
                    // stale chain.
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Taking one read of the field avoids a race between the null check and the
            // invocation.
            PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
