/*
 * Groups sixteen child values and a catch-all element array into one XML complex type for
 * XmlSerializer. The Order values 0 to 16 fix the sequence in which child elements are written.
 * Fourteen children are marked IsNullable, so a null one is written as an element carrying
 * xsi:nil="true". A null Ver_1, Ver_2 or Any is simply left out. Each setter stores the new child
 * reference and raises PropertyChanged with the property's name. Because it does not subscribe to
 * the child objects, a change made inside a child raises nothing here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.Jxchange.JxCustomer
{
    [Serializable()]
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PrePmtPenInfoRec_CType : INotifyPropertyChanged
    {

        private PrePmtPenBillCode_Type prePmtPenBillCodeField;

        private PrePmtPenBillDesc_Type prePmtPenBillDescField;

        private PrePmtPenStartDt_Type prePmtPenStartDtField;

        private PrePmtPenExpDt_Type prePmtPenExpDtField;

        /// <summary>
        /// TermCnt_Type backs both the bill term (Order 4) and the renewal term (Order 6), and
        /// TermUnits_Type backs both unit fields. In XML the property name, not the type, tells
        /// each pair apart.
        /// </summary>
        private TermCnt_Type prePmtPenBillTermField;

        private TermUnits_Type prePmtPenBillTermUnitsField;

        private TermCnt_Type prePmtPenRenTermField;

        private TermUnits_Type prePmtPenRenTermUnitsField;

        private Ver_1_CType ver_1Field;

        private CurtPenCode_Type curtPenCodeField;

        private CurtPenDesc_Type curtPenDescField;

        private CurtPenAffPrtcp_Type curtPenAffPrtcpField;

        private RecoupPenAffPrtcp_Type recoupPenAffPrtcpField;

        private RecoupPenAffPrtcpPct_Type recoupPenAffPrtcpPctField;

        private PrePmtPenRenDt_Type prePmtPenRenDtField;

        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Holds child elements that match none of the named properties, so they survive a
        /// read-then-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// IsNullable makes a null child serialize as an explicit nil element instead of being
        /// omitted, so a receiver can tell "sent as null" from "not sent". Once any member uses
        /// Order, XmlSerializer needs every serialized member to have one, so a new property must
        /// get a number too.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 0)]
        public PrePmtPenBillCode_Type PrePmtPenBillCode
        {
            get {
                return this.prePmtPenBillCodeField;
            }
            // Only replacing the child object raises the event. Setting JHANull, Rstr or Value on
            // the existing child does not notify listeners of this record.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenBillCodeField = value; this.RaisePropertyChanged("PrePmtPenBillCode"); }
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public PrePmtPenBillDesc_Type PrePmtPenBillDesc
        {
            get {
                return this.prePmtPenBillDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenBillDescField = value; this.RaisePropertyChanged("PrePmtPenBillDesc"); }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public PrePmtPenStartDt_Type PrePmtPenStartDt
        {
            get {
                return this.prePmtPenStartDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenStartDtField = value; this.RaisePropertyChanged("PrePmtPenStartDt"); }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public PrePmtPenExpDt_Type PrePmtPenExpDt
        {
            get {
                return this.prePmtPenExpDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenExpDtField = value; this.RaisePropertyChanged("PrePmtPenExpDt"); }
        }

        /// <summary>
        /// Order 4 puts this term count right after the expiration date. Its units follow at Order
        /// 5, and the renewal term and its units at 6 and 7.
        /// </summary>
        [XmlElement(IsNullable = true, Order = 4)]
        public TermCnt_Type PrePmtPenBillTerm
        {
            get {
                return this.prePmtPenBillTermField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenBillTermField = value; this.RaisePropertyChanged("PrePmtPenBillTerm"); }
        }

        [XmlElement(IsNullable = true, Order = 5)]
        public TermUnits_Type PrePmtPenBillTermUnits
        {
            get {
                return this.prePmtPenBillTermUnitsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenBillTermUnitsField = value; this.RaisePropertyChanged("PrePmtPenBillTermUnits"); }
        }

        [XmlElement(IsNullable = true, Order = 6)]
        public TermCnt_Type PrePmtPenRenTerm
        {
            get {
                return this.prePmtPenRenTermField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenRenTermField = value; this.RaisePropertyChanged("PrePmtPenRenTerm"); }
        }

        [XmlElement(IsNullable = true, Order = 7)]
        public TermUnits_Type PrePmtPenRenTermUnits
        {
            get {
                return this.prePmtPenRenTermUnitsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenRenTermUnitsField = value; this.RaisePropertyChanged("PrePmtPenRenTermUnits"); }
        }

        /// <summary>
        /// Without IsNullable, a null Ver_1 writes no element at all, unlike the nil elements
        /// produced for the children around it.
        /// </summary>
        [XmlElement(Order = 8)]
        public Ver_1_CType Ver_1
        {
            get {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ver_1Field = value; this.RaisePropertyChanged("Ver_1"); }
        }

        [XmlElement(IsNullable = true, Order = 9)]
        public CurtPenCode_Type CurtPenCode
        {
            get {
                return this.curtPenCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.curtPenCodeField = value; this.RaisePropertyChanged("CurtPenCode"); }
        }

        [XmlElement(IsNullable = true, Order = 10)]
        public CurtPenDesc_Type CurtPenDesc
        {
            get {
                return this.curtPenDescField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.curtPenDescField = value; this.RaisePropertyChanged("CurtPenDesc"); }
        }

        [XmlElement(IsNullable = true, Order = 11)]
        public CurtPenAffPrtcp_Type CurtPenAffPrtcp
        {
            get {
                return this.curtPenAffPrtcpField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.curtPenAffPrtcpField = value; this.RaisePropertyChanged("CurtPenAffPrtcp"); }
        }

        [XmlElement(IsNullable = true, Order = 12)]
        public RecoupPenAffPrtcp_Type RecoupPenAffPrtcp
        {
            get {
                return this.recoupPenAffPrtcpField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.recoupPenAffPrtcpField = value; this.RaisePropertyChanged("RecoupPenAffPrtcp"); }
        }

        [XmlElement(IsNullable = true, Order = 13)]
        public RecoupPenAffPrtcpPct_Type RecoupPenAffPrtcpPct
        {
            get {
                return this.recoupPenAffPrtcpPctField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.recoupPenAffPrtcpPctField = value; this.RaisePropertyChanged("RecoupPenAffPrtcpPct"); }
        }

        [XmlElement(IsNullable = true, Order = 14)]
        public PrePmtPenRenDt_Type PrePmtPenRenDt
        {
            get {
                return this.prePmtPenRenDtField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.prePmtPenRenDtField = value; this.RaisePropertyChanged("PrePmtPenRenDt"); }
        }

        /// <summary>
        /// Like Ver_1, this element is omitted when null. At Order 15 it comes after every named
        /// child except the catch-all Any.
        /// </summary>
        [XmlElement(Order = 15)]
        public Ver_2_CType Ver_2
        {
            get {
                return this.ver_2Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ver_2Field = value; this.RaisePropertyChanged("Ver_2"); }
        }

        /// <summary>
        /// On read, child elements in the given namespace that no named property claims are
        /// collected here. On write, they are emitted last, after Ver_2. A null array writes
        /// nothing.
        /// </summary>
        [XmlAnyElement(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 16)]
        public System.Xml.XmlElement[] Any
        {
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.anyField = value; this.RaisePropertyChanged("Any"); }
        }

        /// <summary>
        /// Handlers are chained with Delegate.Combine and unchained with Delegate.Remove. A handler
        /// added twice is called twice per assignment.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(this.propertyChanged, value); }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { this.propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(this.propertyChanged, value); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            // Taking one local copy keeps the null check and the invoke on the same delegate even
            // if subscriptions change in between.
            PropertyChangedEventHandler handler = this.propertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
