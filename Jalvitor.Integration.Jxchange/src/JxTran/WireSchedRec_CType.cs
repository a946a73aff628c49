/*
 * Declares, for XmlSerializer, the XML shape of a wire schedule record. The amount and the
 * SemiDay1 and SemiDay2 values come first. Then come the schedule dates, day of month, frequency
 * and day-of-week settings, and the status. The record ends with the initiation date and time, an
 * institution id, Ver_1 and the Any catch-all. The class carries no logic and no member depends on
 * another, so any rule linking these values is not checked here.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    /// <summary>
    /// Schedule record. Schedule date, frequency and day fields reuse the FutXfer* and DayOfWeek*
    /// types, so they serialize exactly like those elements elsewhere. Order 0 to 16 must stay
    /// contiguous with Any last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireSchedRec_CType {

        private Amt_Type amtField;

        private SemiDay1_Type semiDay1Field;

        private SemiDay2_Type semiDay2Field;

        private FutXferFirstDt_Type wireSchedFirstDtField;

        private FutXferNextDt_Type wireSchedNextDtField;

        private FutXferExpDt_Type wireSchedExpDtField;

        private FutXferDayOfMonth_Type wireSchedDayOfMonthField;

        private FutXferFreq_Type wireSchedFreqField;

        private FutXferFreqUnits_Type wireSchedFreqUnitsField;

        private DayOfWeek_Type wireSchedDayOfWeekField;

        private DayOfWeekOccur_Type wireSchedDayOfWeekOccurField;

        private WireSchedStat_Type wireSchedStatField;

        private WireInitDt_Type wireInitDtField;

        private WireInitTime_Type wireInitTimeField;

        private IntnetFinInstId_Type intnetFinInstIdField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Amt opens the sequence at Order 0, so the amount element comes before every schedule
        /// field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt {
            set {
            }
        }

        /// <summary>
        /// SemiDay1 and SemiDay2 are separate elements at Orders 1 and 2, ahead of the schedule
        /// dates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SemiDay1_Type SemiDay1 {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SemiDay2_Type SemiDay2 {
            set {
            }
        }

        /// <summary>
        /// Property names set the element names, such as WireSchedFirstDt, while the FutXfer types
        /// supply only the content. The same type therefore appears under different element names
        /// in different records.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FutXferFirstDt_Type WireSchedFirstDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FutXferNextDt_Type WireSchedNextDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FutXferExpDt_Type WireSchedExpDt {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FutXferDayOfMonth_Type WireSchedDayOfMonth {
            set {
            }
        }

        /// <summary>
        /// WireSchedFreq and WireSchedFreqUnits sit next to each other at Orders 7 and 8, so the
        /// count and its unit always appear side by side in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FutXferFreq_Type WireSchedFreq {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FutXferFreqUnits_Type WireSchedFreqUnits {
            set {
            }
        }

        /// <summary>
        /// Day of week and its occurrence are two separate elements at Orders 9 and 10, and this
        /// record does not check them against each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DayOfWeek_Type WireSchedDayOfWeek {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public DayOfWeekOccur_Type WireSchedDayOfWeekOccur {
            set {
            }
        }

        /// <summary>
        /// WireSchedStat_Type carries only element text, while WireInitDt_Type and
        /// WireInitTime_Type at the next two Orders add an Rstr attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public WireSchedStat_Type WireSchedStat {
            set {
            }
        }

        /// <summary>
        /// Initiation date and time are split into two elements, each typed to its own XSD
        /// primitive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public WireInitDt_Type WireInitDt {
            // A full initiation moment must be split across Orders 12 and 13. For example, 14:30
            // on some day goes out as that day's date under WireInitDt and as 14:30 under
            // WireInitTime.
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public WireInitTime_Type WireInitTime {
            set {
            }
        }

        /// <summary>
        /// IntnetFinInstId is the last named element before Ver_1. Unlike WireOrignInfoRec_CType
        /// and WireFinInstToFinInstInfoRec_CType, this record has no Custom element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public IntnetFinInstId_Type IntnetFinInstId {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <summary>
        /// Any at Order 16 follows Ver_1 and takes only elements from the TPG 2008 namespace. A new
        /// named member must take an Order below Any, which then moves up.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
    }
}
