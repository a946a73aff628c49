/*
 * Gives each enrollment environment a fixed integer from 0 to 15, and gives the first eleven,
 * Local through Production, a Description string.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Client.Enums
{
    public enum EnrollClientEnvironment
    {
        [Description("sed-mun")] Local = 0,
        [Description("sed-mun-python")] Development = 1,
        [Description("sed-vin-python")] Development2 = 2,
        [Description("sed-oxn")] QA = 3,
        [Description("sed-bunker1")] UAT = 4,
        [Description("sed-bunker3")] UAT1 = 5,
        [Description("sed-bunker5")] UAT4 = 6,
        [Description("sed-uat7")] UAT7 = 7,
        [Description("sed-uat9")] UAT9 = 8,
        [Description("sed-stg")] STG = 9,
        [Description("prod")] Production = 10,
        /// <summary>
        /// Members from here on carry no Description attribute, so a lookup of it finds none.
        /// </summary>
        Sandbox = 11,
        Sit = 12,
        Stage = 13,
        StageCloud = 14,
        ProductionCloud = 15
    }
}
