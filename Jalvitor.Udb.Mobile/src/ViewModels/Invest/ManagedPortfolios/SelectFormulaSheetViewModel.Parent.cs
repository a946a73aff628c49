using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    public sealed partial class SelectFormulaSheetViewModel
    {
        /// <summary>The contract the formula chosen belongs to (none when it names none).</summary>
        private Task<string> GetParentAccountNumber(Domain formula)
            => Task.FromResult(formula?.ParentContractNumber);
    }
}
