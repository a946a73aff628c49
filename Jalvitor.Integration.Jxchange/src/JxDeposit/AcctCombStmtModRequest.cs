/*
 * Defines the XML message shape for changing a combined statement: a wrapped message contract
 * whose body carries error overrides, the target account id, an object of changeable fields, a
 * delete value, custom data and extra elements. The field object keeps each value in a private
 * backing field. Every setter stores the value, then raises PropertyChanged with the property's
 * name. The event accessors and RaisePropertyChanged share one delegate field. Element order on
 * the wire follows the Order values, not declaration order.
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
    /// Fields that can change on an existing combined statement. It matches AcctCombStmtInfo_CType
    /// without CombAccountId, which goes in the request instead.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctCombStmtModInfo_CType : INotifyPropertyChanged
    {
        /// <summary>
        /// Properties read and write these backing fields, and only the setters notify, so
        /// assigning a field directly skips PropertyChanged.
        /// </summary>
        private StmtSerChg_Type stmtSerChgField;

        private StmtCrInt_Type stmtCrIntField;

        private IncEFTStmt_Type incEFTStmtField;

        private ForceComb_Type forceCombField;

        private Ver_1_CType ver_1Field;

        /// <summary>
        /// Holds elements in the jXchange namespace that match no named property; XmlAnyElement
        /// collects them on read and writes them back last.
        /// </summary>
        private XmlElement[] anyField;

        /// <summary>
        /// Shared by the add and remove accessors and by RaisePropertyChanged; null means no
        /// handlers are attached.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Orders start at 0 here, one lower than in the add entry, because the account id is not
        /// present.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)]
        public StmtSerChg_Type StmtSerChg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stmtSerChgField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stmtSerChgField = value;
                // The event fires after the store, so a handler that reads StmtSerChg sees the new
                // value; it fires even when the same value is assigned again, since nothing
                // compares old and new.
                this.RaisePropertyChanged("StmtSerChg");
            }
        }

        /// <summary>
        /// With IsNullable true, a null value is written as an element marked xsi:nil instead of
        /// being left out; IncEFTStmt and ForceComb behave the same way.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public StmtCrInt_Type StmtCrInt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stmtCrIntField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stmtCrIntField = value;
                this.RaisePropertyChanged("StmtCrInt");
            }
        }

        [XmlElement(IsNullable=true, Order=2)]
        public IncEFTStmt_Type IncEFTStmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.incEFTStmtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.incEFTStmtField = value;
                this.RaisePropertyChanged("IncEFTStmt");
            }
        }

        [XmlElement(IsNullable=true, Order=3)]
        public ForceComb_Type ForceComb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.forceCombField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.forceCombField = value;
                this.RaisePropertyChanged("ForceComb");
            }
        }

        /// <summary>
        /// A null Ver_1 is left out rather than sent as nil.
        /// </summary>
        [XmlElement(Order=4)]
        public Ver_1_CType Ver_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ver_1Field = value;
                this.RaisePropertyChanged("Ver_1");
            }
        }

        /// <summary>
        /// XmlSerializer needs an Order on every element member once any member has one, so this
        /// catch-all also carries one and sorts after Ver_1.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public XmlElement[] Any
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.anyField = value;
                this.RaisePropertyChanged("Any");
            }
        }

        /// <summary>
        /// Compare-exchange retry loops, as in the add entry, keep handler changes correct under
        /// concurrent subscription.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandler;
                // Takes a snapshot of the current list; the loop builds the new list from that
                // snapshot and commits it only if the field still holds the snapshot.
                PropertyChangedEventHandler propertyChangedEventHandler2 = this.propertyChanged;
                do
                {
                    propertyChangedEventHandler = propertyChangedEventHandler2;
                    // CompareExchange returns the value it found. If another thread swapped the
                    // list in between, that value differs from the snapshot and the loop tries
                    // again. For example, if two threads both see null and one commits first, the
                    // other gets the new list back and combines onto it.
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
                    // Removing a handler that was never added gives back the same list, so the
                    // exchange succeeds on the first pass and nothing changes.
                    propertyChangedEventHandler2 = Interlocked.CompareExchange(ref this.propertyChanged, (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler, value), propertyChangedEventHandler2);
                }
                while (propertyChangedEventHandler2 != propertyChangedEventHandler);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // A local copy guards against the list becoming null between the check and the call.
            PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
            if (propertyChangedEventHandler != null)
            {
                // Handlers run synchronously on the setter's thread. If a handler throws, the
                // exception leaves the setter after the field has already been updated.
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Changes or deletes one combined statement, named by CombAccountId.
    /// </summary>
    [MessageContract(WrapperName="AcctCombStmtMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctCombStmtModRequest
    {
        /// <summary>
        /// Body members are written in ascending Order, and only their relative order matters, so
        /// gaps such as the missing 2 and 7 have no effect. A null array goes out as a nil element,
        /// and each item is named ErrOvrRd.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [XmlArray(IsNullable=true)]
        [XmlArrayItem("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;

        /// <summary>
        /// Identifies the target statement. Null goes out as a nil element.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [XmlElement(IsNullable=true)]
        public AccountId_CType CombAccountId;

        /// <summary>
        /// A null value here is written as a nil element rather than being left out.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [XmlElement(IsNullable=true)]
        public AcctCombStmtModInfo_CType AcctCombStmtModInfo;

        /// <summary>
        /// Sent next to the change info. Whether it means delete depends on the service.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [XmlElement(IsNullable=true)]
        public Dlt_Type Dlt;

        /// <summary>
        /// Also sent as a nil element when null.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [XmlElement(IsNullable=true)]
        public Custom_CType Custom;

        /// <summary>
        /// This member has the highest Order, so any unmatched jXchange elements come after all
        /// named members inside the AcctCombStmtMod wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public XmlElement[] Any;
    }
}
