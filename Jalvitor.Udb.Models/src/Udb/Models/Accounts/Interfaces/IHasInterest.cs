/*
 * Contract for a model exposing a nullable interest rate and year-to-date interest earned.
 */
namespace Jalvitor.Udb.Models.Accounts.Interfaces
{
    public interface IHasInterest
    {
        decimal? InterestRate { get; set; }
        decimal? InterestEarnedYtd { get; set; }
    }
}
