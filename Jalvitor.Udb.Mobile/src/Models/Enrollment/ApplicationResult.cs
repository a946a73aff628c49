/*
 * Holds what an application result screen shows: a self-directed label, a status title and status
 * text, a status background color, and a routing number with its flag.
 */
using System.Runtime.CompilerServices;

using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed partial class ApplicationResult
    {
        #region | Fields |
        string _selfDirectedLabel;
        string _applicationStatusTitle;
        string _applicationStatus;
        /// <summary>
        /// Color is a Xamarin.Forms struct, so this holds default(Color) until
        /// StatusBackGroundColor sets it.
        /// </summary>
        Color _statusBackgroundColor;
        bool _isRountingNumber;
        string _valueText;
        #endregion

        public string SelfDirectedLabelText { get => _selfDirectedLabel; set => _selfDirectedLabel = value; }
        public string ApplicationStatusTitle { get => _applicationStatusTitle; set => _applicationStatusTitle = value; }
        public string ApplicationStatus { get => _applicationStatus; set => _applicationStatus = value; }
        public Color StatusBackGroundColor { set => _statusBackgroundColor = value; }
        public bool IsRoutingNumber { set => _isRountingNumber = value; }
        /// <summary>
        /// RoutingNumber reads and writes _valueText, a field named apart from the property.
        /// </summary>
        public string RoutingNumber { get => _valueText; set => _valueText = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApplicationResult()
        {
        }
    }
}
