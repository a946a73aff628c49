/*
 * Groups fourteen child elements for XmlSerializer: eleven typed wrappers such as ClsCost_Type and
 * DownPmtAmt_Type, plus Ver_1, Ver_2 and a catch-all Any array. The shown wrappers keep the
 * element text in Value and the JHANull and Rstr attributes beside it, so this class only decides
 * where each child goes. Output order follows the Order values 0 to 13, which places Ver_1 between
 * SecdLnDesc and LnClsPmtAmt, Ver_2 after LnClsPmtAmt, and Any last. Setters keep the instance
 * passed in by reference without validation, so a caller may leave any child null.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Jalvitor.Integration.Jxchange.JxCustomer {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnClsInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every wrapper child from LnClsInfoTxt through SecdLnDesc, and LnClsPmtAmt as well, has
        /// IsNullable set. Leaving one of them null therefore writes an empty element marked
        /// xsi:nil instead of omitting it.
        /// </summary>
        private LnClsInfoTxt_Type lnClsInfoTxtField;
        
        /// <summary>
        /// ClsCost_Type carries a decimal Value, so a set but unfilled instance is written with 0
        /// as its text. Leaving this property null yields the nil element instead.
        /// </summary>
        private ClsCost_Type clsCostField;
        
        private ClsCostSrcCode_Type clsCostSrcCodeField;
        
        private ClsCostSrcDesc_Type clsCostSrcDescField;
        
        /// <summary>
        /// Like ClsCost, this wrapper holds a decimal, so an instance whose Value was never
        /// assigned serializes as an amount of 0 rather than being absent.
        /// </summary>
        private DownPmtAmt_Type downPmtAmtField;
        
        private DownPmtSrcCode_Type downPmtSrcCodeField;
        
        private DownPmtSrcDesc_Type downPmtSrcDescField;
        
        private SecdLnAmt_Type secdLnAmtField;
        
        private SecdLnCode_Type secdLnCodeField;
        
        private SecdLnDesc_Type secdLnDescField;
        
        /// <summary>
        /// Ver_1 and Ver_2 have no IsNullable, so a null one is left out of the output rather than
        /// written as nil. Changing either Order value moves it among the other children and
        /// changes the written sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// With Order 11, LnClsPmtAmt is written after Ver_1 even though it is declared with the
        /// other wrappers, so reordering these fields alone does not change the XML.
        /// </summary>
        private LnClsPmtAmt_Type lnClsPmtAmtField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// On read, this gathers child elements in the same namespace that match no named property.
        /// On write, they are emitted after Ver_2, so content this class does not model is carried
        /// through a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, IsNullable=true)]
        public LnClsInfoTxt_Type LnClsInfoTxt {
            get {
                return this.lnClsInfoTxtField;
            }
            set {
                this.lnClsInfoTxtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, IsNullable=true)]
        public ClsCost_Type ClsCost {
            get {
                return this.clsCostField;
            }
            set {
                this.clsCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public ClsCostSrcCode_Type ClsCostSrcCode {
            get {
                return this.clsCostSrcCodeField;
            }
            set {
                this.clsCostSrcCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public ClsCostSrcDesc_Type ClsCostSrcDesc {
            get {
                return this.clsCostSrcDescField;
            }
            set {
                this.clsCostSrcDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, IsNullable=true)]
        public DownPmtAmt_Type DownPmtAmt {
            get {
                return this.downPmtAmtField;
            }
            set {
                this.downPmtAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, IsNullable=true)]
        public DownPmtSrcCode_Type DownPmtSrcCode {
            get {
                return this.downPmtSrcCodeField;
            }
            set {
                this.downPmtSrcCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, IsNullable=true)]
        public DownPmtSrcDesc_Type DownPmtSrcDesc {
            get {
                return this.downPmtSrcDescField;
            }
            set {
                this.downPmtSrcDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, IsNullable=true)]
        public SecdLnAmt_Type SecdLnAmt {
            get {
                return this.secdLnAmtField;
            }
            set {
                this.secdLnAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, IsNullable=true)]
        public SecdLnCode_Type SecdLnCode {
            get {
                return this.secdLnCodeField;
            }
            set {
                this.secdLnCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, IsNullable=true)]
        public SecdLnDesc_Type SecdLnDesc {
            get {
                return this.secdLnDescField;
            }
            set {
                this.secdLnDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, IsNullable=true)]
        public LnClsPmtAmt_Type LnClsPmtAmt {
            get {
                return this.lnClsPmtAmtField;
            }
            set {
                this.lnClsPmtAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event is read into a local once, so a handler removed on another thread after the
        /// null check cannot cause a null invoke.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
