/*
 * Gives the app a single, lazily created DecisionSpooferHelper. The private constructor blocks
 * creation from outside, so Instance is the only way to get one.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.Application;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Services.Helpers
{
    public sealed class DecisionSpooferHelper
    {
        #region Instance
        /// <summary>
        /// Null until Instance is first read.
        /// </summary>
        private static DecisionSpooferHelper _decisionSpooferHelper;

        public static DecisionSpooferHelper Instance
        {
            // Creates the helper on the first read and returns that same object on every later
            // read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _decisionSpooferHelper ?? (_decisionSpooferHelper = new DecisionSpooferHelper()); }
        }
        #endregion

        #region Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DecisionSpooferHelper()
        {

        }
        #endregion
    }
}
