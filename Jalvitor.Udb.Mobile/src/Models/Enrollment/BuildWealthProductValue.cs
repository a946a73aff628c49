/*
 * Holds a build-wealth product's values under snake_case property names: the available milestones,
 * an investing level and a risk score.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    public sealed class BuildWealthProductValue
    {
        #region | Fields |
        /// <summary>
        /// The sequence is stored as given and not copied. A lazy query passed in would be re-run
        /// each time it is enumerated.
        /// </summary>
        IEnumerable<AvailableMilestones> _availableMilestones;
        string _investingLevel;
        RiskScoreValue _riskScore;
        #endregion

        #region | Properties |
        public IEnumerable<AvailableMilestones> available_milestones { set => _availableMilestones = value; }
        public string investing_level { set => _investingLevel = value; }
        public RiskScoreValue risk_score { set => _riskScore = value; }
        #endregion

        #region | Ctors |
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuildWealthProductValue()
        {

        }
        #endregion
    }
}
