/*
 * Declares an XML-serializable class in the TPG/2008 namespace whose members form one ordered
 * element sequence: twenty-one named, typed elements at Order 0 through 20, then an any-element
 * slot at Order 21. Each member is declared as a set-only property, paired by name with a private
 * field of the same wrapper type, and every setter carries NoInlining. The class also implements
 * INotifyPropertyChanged through a field-like event and a protected RaisePropertyChanged helper.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxLoan
{
    /// <summary>
    /// XmlType places the type in the TPG/2008 namespace, while Serializable separately opts it
    /// into field-based runtime serialization, which works on the private fields rather than on the
    /// properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmRECollatInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Fields are listed in the same order as the Order values on the properties below, so the
        /// first field lines up with Order 0 and anyField with Order 21.
        /// </summary>
        private Addr_CType propAddrField;
        
        private PropLegalInfo_Type propLegalInfoField;
        
        private NumUnit_Type numUnitField;
        
        private YrBuilt_Type yrBuiltField;
        
        private PropCode_Type propCodeField;
        
        private YrLotAcq_Type yrLotAcqField;
        
        private YrPropAcq_Type yrPropAcqField;
        
        private OrigPropCostAmt_Type origPropCostAmtField;
        
        private CollatLienAmt_Type collatLienAmtField;
        
        private LotValAmt_Type lotValAmtField;
        
        private ImprovCostAmt_Type improvCostAmtField;
        
        private RefinPurpCode_Type refinPurpCodeField;
        
        private RefinImprovInfo_Type refinImprovInfoField;
        
        private RefinImprovCost_Type refinImprovCostField;
        
        private RefinImprovExst_Type refinImprovExstField;
        
        private AcctTitle_Type propAcctTitleField;
        
        private PropTitleType_Type propTitleTypeField;
        
        private PropEstateType_Type propEstateTypeField;
        
        private PropLeaseExpDt_Type propLeaseExpDtField;
        
        private DownPmtSrcCode_Type downPmtSrcCodeField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Held as an array, so any number of extra elements fits in the one slot.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Once one member of a type carries an Order, XmlSerializer requires an Order on every
        /// serialized member; keep the values contiguous from 0 to 21 and give any new member one,
        /// shifting later values, or element positions change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Addr_CType PropAddr {
            // NoInlining stops the JIT from inlining this accessor into its callers, so it keeps
            // its own frame in stack traces and profiles; the same option is applied to every
            // setter below and to RaisePropertyChanged.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PropLegalInfo_Type PropLegalInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NumUnit_Type NumUnit {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public YrBuilt_Type YrBuilt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PropCode_Type PropCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public YrLotAcq_Type YrLotAcq {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public YrPropAcq_Type YrPropAcq {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OrigPropCostAmt_Type OrigPropCostAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CollatLienAmt_Type CollatLienAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LotValAmt_Type LotValAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ImprovCostAmt_Type ImprovCostAmt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// Orders 11 to 14 keep the four Refin elements adjacent, and a member inserted among them
        /// shifts every later Order value by one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RefinPurpCode_Type RefinPurpCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public RefinImprovInfo_Type RefinImprovInfo {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public RefinImprovCost_Type RefinImprovCost {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RefinImprovExst_Type RefinImprovExst {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// This reuses the shared AcctTitle_Type and is serialized under the element name
        /// PropAcctTitle.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public AcctTitle_Type PropAcctTitle {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public PropTitleType_Type PropTitleType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public PropEstateType_Type PropEstateType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PropLeaseExpDt_Type PropLeaseExpDt {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public DownPmtSrcCode_Type DownPmtSrcCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// Ver_1 sits at Order 20, after every named data element and just before the Any slot, so
        /// it is the last fixed element in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_1_CType Ver_1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Extension slot for unrecognised TPG/2008 elements. It must stay the highest Order value
        /// in the type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        public System.Xml.XmlElement[] Any {
            // Any has no fixed element name, so it is the only member whose Order does not tie to
            // one named child element.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }

        /// <summary>
        /// A field-like event: the compiler generates a private delegate field and add and remove
        /// accessors that update it atomically.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected on a sealed class gives no derived-class access, so only members of this class
        /// can reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
}
