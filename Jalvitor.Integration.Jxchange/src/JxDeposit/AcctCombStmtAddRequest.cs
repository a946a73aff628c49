/*
 * Defines the request body for adding combined statements and the element types it carries.
 * AcctCombStmtAddRequest is a wrapped message contract. Its body holds error overrides, an array
 * of AcctCombStmtInfo_CType records, a custom block and open extension elements. Each record's
 * settings are XML-mapped classes, and IncEFTStmt_Type and ForceComb_Type each map two attributes
 * plus text content. Every property setter stores its value and then raises PropertyChanged, and
 * the subscriber list is updated with a lock-free compare-and-swap loop.
 */
using Jalvitor.Integration.Jxchange.JxBase;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Elements are written in their declared Order, 0 to 6. XmlSerializer requires that once one
    /// member has an Order, every serialized member has one, so a new property needs an Order value
    /// that places it where it belongs in the sequence.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctCombStmtInfo_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// CombAccountId carries no IsNullable flag, so when this is null the element is left out
        /// of the XML rather than written as nil.
        /// </summary>
        private AccountId_CType combAccountIdField;

        private StmtSerChg_Type stmtSerChgField;

        private StmtCrInt_Type stmtCrIntField;

        private IncEFTStmt_Type incEFTStmtField;

        private ForceComb_Type forceCombField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Receives elements in the service namespace that match no declared member, so extra
        /// content is carried along instead of being dropped during deserialization.
        /// </summary>
        private XmlElement[] anyField;

        /// <summary>
        /// The subscriber chain; delegates are immutable, so the add and remove accessors only ever
        /// replace this field with a new chain and never change an existing one.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        [XmlElement(Order=0)]
        public AccountId_CType CombAccountId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value is stored before the notification, so any handler runs against the
                // already-updated object.
                this.combAccountIdField = value;
                // Raised on every assignment, even when the new value equals the old one, so
                // subscribers can see repeated notifications.
                this.RaisePropertyChanged("CombAccountId");
            }
        }

        /// <summary>
        /// IsNullable=true makes a null value serialize as an element marked xsi:nil="true" instead
        /// of being left out, so the receiver can tell an explicit null from an absent field; the
        /// next three properties behave the same way.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public StmtSerChg_Type StmtSerChg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stmtSerChgField = value;
                this.RaisePropertyChanged("StmtSerChg");
            }
        }

        [XmlElement(IsNullable=true, Order=2)]
        public StmtCrInt_Type StmtCrInt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stmtCrIntField = value;
                this.RaisePropertyChanged("StmtCrInt");
            }
        }

        [XmlElement(IsNullable=true, Order=3)]
        public IncEFTStmt_Type IncEFTStmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.incEFTStmtField = value;
                this.RaisePropertyChanged("IncEFTStmt");
            }
        }

        [XmlElement(IsNullable=true, Order=4)]
        public ForceComb_Type ForceComb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.forceCombField = value;
                this.RaisePropertyChanged("ForceComb");
            }
        }

        /// <summary>
        /// Not nillable: a null Ver_1 is simply not written. Its Order places it after the four
        /// optional settings and before Any.
        /// </summary>
        [XmlElement(Order=5)]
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
        /// Last in the sequence, so extension elements follow all known ones; only elements in the
        /// declared namespace are collected here.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Both accessors take a snapshot of the chain, build a new chain from it and publish it
        /// only if the field still holds that snapshot, so no lock is needed.
        /// </summary>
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
                    // CompareExchange returns what the field held. If another thread swapped in a
                    // different chain after the snapshot, that value differs and the loop retries
                    // with it. Example: threads A and B both read chain X; A installs X+a; B's
                    // exchange fails and returns X+a, so B retries and installs X+a+b.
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
                    // Delegate.Remove drops the last matching occurrence of value. Removing a
                    // handler that was never added returns the chain unchanged, so the exchange
                    // succeeds and the loop ends after one pass.
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reading the field once into a local means the null check and the call use the same
            // chain, so a concurrent unsubscribe that empties the field cannot lead to invoking
            // null.
            PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
            if (propertyChangedEventHandler != null)
            {
                // Handlers run synchronously on the setter's thread. If one throws, the exception
                // leaves the property setter after the field has already been assigned, and later
                // handlers in the chain do not run.
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps one element whose text content is Value and whose JHANull and Rstr are attributes. For
    /// example, Value "x" with Rstr "y" serializes as &lt;IncEFTStmt
    /// Rstr="y"&gt;x&lt;/IncEFTStmt&gt;, and a null attribute string is not written.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncEFTStmt_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Attributes take no Order; they are written on the element itself, independent of child
        /// element ordering.
        /// </summary>
        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        /// <summary>
        /// XmlText binds the element's character content; a null Value yields an element that has
        /// only attributes and no text.
        /// </summary>
        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
                    // Same retry loop as in AcctCombStmtInfo_CType: the chain is published only if
                    // no other thread replaced it since the snapshot.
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
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the call on the same chain if another thread
            // unsubscribes in between.
            PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same attribute-plus-text shape as IncEFTStmt_Type, kept as a separate type so the ForceComb
    /// element has its own schema type.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ForceComb_Type : INotifyPropertyChanged
    {
        private string jHANullField;

        private string rstrField;

        private string valueField;

        private PropertyChangedEventHandler propertyChanged;

        [XmlAttribute]
        public string JHANull
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jHANullField = value;
                this.RaisePropertyChanged("JHANull");
            }
        }

        [XmlAttribute]
        public string Rstr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rstrField = value;
                this.RaisePropertyChanged("Rstr");
            }
        }

        [XmlText]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
                    // The exchange succeeds only if the field still holds the snapshot; otherwise
                    // the loop retries with the chain it found.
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
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Reads the chain once so a concurrent removal cannot make it null between the check
            // and the call.
            PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The AcctCombStmtAdd wrapper element encloses the body members, which are written in
    /// ascending Order (1, 3, 4, 6). Only the relative order matters, so the gaps are allowed.
    /// </summary>
    [MessageContract(WrapperName="AcctCombStmtAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctCombStmtAddRequest
    {
        /// <summary>
        /// The array-level IsNullable sends a null array as a nil wrapper element; the item-level
        /// IsNullable=false keeps individual ErrOvrRd entries from being written as nil elements.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// No array-level IsNullable here, so a null AcctCombStmtArray is omitted; each record goes
        /// out as an AcctCombStmtInfo child element.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlArrayItem("AcctCombStmtInfo", IsNullable=false)]
        public AcctCombStmtInfo_CType[] AcctCombStmtArray;

        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// Collects extra body elements in the service namespace so they are kept instead of being
        /// discarded.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
