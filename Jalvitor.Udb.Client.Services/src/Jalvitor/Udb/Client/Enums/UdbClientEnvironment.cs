/*
 * Gives each client environment a fixed integer from 0 to 20. The numbering differs from
 * EnrollClientEnvironment: Production is 4 here but 10 there.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Client.Enums
{
    public enum UdbClientEnvironment
    {
        [Description("local-sed-mun")] Local = 0,
        [Description("dev-sed-oxn")] Development = 1,
        [Description("qa-sed-oxn")] QA = 2,
        [Description("stage-sed-bunker2")] Staging = 3,
        [Description("prod-sed-ins")] Production = 4,
        [Description("uat-sed-bunker1")] UAT1 = 5,
        [Description("uat-sed-bunker3")] UAT2 = 6,
        [Description("uat-sed-bunker4")] UAT3 = 7,
        [Description("uat-sed-bunker5")] UAT4 = 8,
        [Description("uat-sed-oxn2")] UAT5 = 9,
        [Description("uat-sed-oxn3")] UAT6 = 10,
        [Description("uat-sed-uat7")] UAT7 = 11,
        [Description("sed-vin")] UDB = 12,
        [Description("sed-bunker1")] UAT = 13,
        /// <summary>
        /// Architect through Uat have no Description. Uat (20) and UAT (13) are separate members
        /// whose names differ only in case.
        /// </summary>
        Architect = 14,
        Dev = 15,
        Sit = 16,
        Stage = 17,
        StageCloud = 18,
        ProductionCloud = 19,
        Uat = 20
    }
}
