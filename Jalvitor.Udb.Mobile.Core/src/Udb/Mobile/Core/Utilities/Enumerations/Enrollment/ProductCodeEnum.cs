/*
 * Gives the product codes DDFH and DDX2 their display labels through Description.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment
{
    public enum ProductCodeEnum
    {
        [Description("Rewards Checking")] DDFH,
        [Description("Invester Checking")] DDX2
    }
}
