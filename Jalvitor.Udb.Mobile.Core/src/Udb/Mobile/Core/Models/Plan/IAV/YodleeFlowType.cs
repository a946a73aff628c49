/*
 * Two flow kinds numbered from 1; zero names neither.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Plan.IAV
{
    public enum YodleeFlowType
    {
        Aggregation = 1,
        MoveMoney = 2
    }    
}
