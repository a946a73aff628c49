/*
 * Defines two nested XML body types for the PltfmLnAppAdd data. PltfmLnAppAdd_CType holds three
 * optional application blocks, followed by Custom, Ver_1 and a catch-all Any.
 * PltfmCommLnAppAdd_CType, the type of the first block, nests three sections of its own with the
 * same trailing trio. Both classes map to the shared XML namespace and fix their element sequence
 * with Order values 0 to 5. The XML serializer writes members in that sequence and leaves null
 * ones out. To send commercial data, a caller fills a PltfmCommLnAppAdd_CType and assigns it to
 * the outer object's PltfmCommLnAppAdd property.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml;
    using System.ServiceModel;
    using System;
    
    
    /// <summary>
    /// Nothing here limits how many of the three blocks are set. Each non-null block is written at
    /// Order 0, 1 or 2, so PltfmCommLnAppAdd always precedes PltfmConsmLnAppAdd, which precedes
    /// PltfmResLnAppAdd.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmLnAppAdd_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private PltfmCommLnAppAdd_CType pltfmCommLnAppAddField;
        
        private PltfmConsmLnAppAdd_CType pltfmConsmLnAppAddField;
        
        private PltfmResLnAppAdd_CType pltfmResLnAppAddField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backing store for Any, holding raw XmlElement nodes.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0. A null value omits the element, since IsNullable is not set.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public PltfmCommLnAppAdd_CType PltfmCommLnAppAdd {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pltfmCommLnAppAddField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pltfmCommLnAppAddField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public PltfmConsmLnAppAdd_CType PltfmConsmLnAppAdd {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pltfmConsmLnAppAddField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pltfmConsmLnAppAddField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public PltfmResLnAppAdd_CType PltfmResLnAppAdd {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pltfmResLnAppAddField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pltfmResLnAppAddField = value;
            }
        }
        
        /// <summary>
        /// Custom sits after the three blocks at Order 3. Adding a block between them means
        /// shifting this and the later Orders.
        /// </summary>
        [XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Order 4, directly before Any.
        /// </summary>
        [XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Highest Order (5), so unrecognized elements in the shared namespace are kept after the
        /// named members. They are read into this array and written back as given.
        /// </summary>
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        /// <summary>
        /// Parameterless constructor needed by the XML serializer. All six members start null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PltfmLnAppAdd_CType() {
        }
    }
    
    /// <summary>
    /// The type of PltfmLnAppAdd_CType.PltfmCommLnAppAdd. It follows the same Order rule, so any
    /// element member added here also needs a unique Order value or the serializer mapping fails.
    /// </summary>
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmCommLnAppAdd_CType : System.ComponentModel.INotifyPropertyChanged {
        
        private PltfmAppLnInfo_CType pltfmAppLnInfoField;
        
        private PltfmCommCollatInfo_CType pltfmCommCollatInfoField;
        
        private PltfmAppCommInfo_CType pltfmAppCommInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0, first inside the commercial block whenever it is set.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public PltfmAppLnInfo_CType PltfmAppLnInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pltfmAppLnInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pltfmAppLnInfoField = value;
            }
        }
        
        /// <summary>
        /// Order 1. It is written only when non-null, and its position does not depend on whether
        /// PltfmAppLnInfo is present.
        /// </summary>
        [XmlElementAttribute(Order=1)]
        public PltfmCommCollatInfo_CType PltfmCommCollatInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pltfmCommCollatInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pltfmCommCollatInfoField = value;
            }
        }
        
        /// <summary>
        /// Order 2, the last of the three data sections in this block.
        /// </summary>
        [XmlElementAttribute(Order=2)]
        public PltfmAppCommInfo_CType PltfmAppCommInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.pltfmAppCommInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.pltfmAppCommInfoField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public Custom_CType Custom {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.customField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.customField = value;
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.ver_1Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 5. It catches elements in the shared namespace that match none of the five named
        /// members, both on read and on write.
        /// </summary>
        [XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public XmlElement[] Any {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.anyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }

        /// <summary>
        /// Leaves every member null; fill the sections before assigning this object to the outer
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PltfmCommLnAppAdd_CType() {
        }
    }
}
