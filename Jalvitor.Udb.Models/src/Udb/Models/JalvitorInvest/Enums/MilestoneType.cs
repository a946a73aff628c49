/*
 * Lists milestone kinds numbered from zero. Multi-word members carry a spaced Description, while
 * single-word members such as Retirement and Custom carry none.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.JalvitorInvest.Enums
{
    public enum MilestoneType
    {
        Retirement,
        [Description("Rainy Day")]
        RainyDay,
        [Description("Save Cash")]
        SaveCash,
        [Description("New Home")]
        NewHome,
        [Description("New Vehicle")]
        NewVehicle,
        [Description("Personal Wealth")]
        PersonalWealth,
        Custom,
        Wallet,
        Custodial,
        Joint,
        Trust
    }
}
