/*
 * Holds the same eight bands, numbers, Descriptions and DisplayText values as CreditScoreRWS, and
 * each DisplayText is the band's lower bound.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum CreditScoreSCO
    {
        [Description(" Credit Score 740+"), DisplayText("740")]
        Score1 = 1,

        [Description(" Credit Score 739 - 720"), DisplayText("720")]
        Score2 = 2,

        [Description(" Credit Score 719 - 700"), DisplayText("700")]
        Score3 = 3,

        [Description(" Credit Score 699 - 680"), DisplayText("680")]
        Score4 = 4,

        [Description(" Credit Score 679 - 660"), DisplayText("660")]
        Score5 = 5,

        [Description(" Credit Score 659 - 640"), DisplayText("640")]
        Score6 = 6,

        [Description(" Credit Score 639 - 620"), DisplayText("620")]
        Score7 = 7,

        /// <summary>
        /// The bottom band's DisplayText 600 does not appear in its Description, which only says
        /// below 620.
        /// </summary>
        [Description(" Credit Score Below 620"), DisplayText("600")]
        Score8 = 8
    }
}
