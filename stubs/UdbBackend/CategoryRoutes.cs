// Stands in for the bank's back end: the PFM categories (UdbAccountAggregationService.GetPfmCategories,
// GET udb/accountaggregation/pfm/categories) are the seed's ("pfmCategories": each group, then the
// categories of each group), and a recategorisation (POST udb/accountaggregation/pfm/recategorizeTransaction)
// moves one of the user's transactions to the category the request names (and, asked to match, every
// other transaction of the user with the same merchant); a group or an unknown category is refused.
using System.Linq;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class CategoryRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/accountaggregation/pfm/categories", (HttpContext context) =>
            {
                User(context, state);
                var groups = state.Categories.Where(c => c.Group == null)
                    .ToDictionary(c => c.Name, c => new PfmCategory { PfmCategoryId = c.Id, Name = c.Name, NameDisplay = c.Name, NameGroupDisplay = c.Name });
                var categories = groups.Values.Concat(state.Categories.Where(c => c.Group != null)
                    .Select(c => new PfmCategory { PfmCategoryId = c.Id, Name = c.Name, NameDisplay = c.Name, NameGroupDisplay = c.Name, Parent = groups[c.Group] }));
                return Json(new PfmCategoriesResponse { PfmCategories = categories.ToList() });
            });

            app.MapPost("/udb/accountaggregation/pfm/recategorizeTransaction", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<RecategorizeTransactionRequest>(context.Request) ?? throw new BackendException(400, "A transaction and a category are required.");
                // The category selector names the category and the transaction's id; the plan's category selection
                // names the category by its id (SubCategoryId) and the transaction by its description and amount.
                var categoryId = request.Category?.PfmCategoryId ?? request.SubCategoryId;
                var category = state.Categories.FirstOrDefault(c => c.Group != null && c.Id == categoryId)
                    ?? throw new BackendException(400, "The category was not found.");
                var id = ModelJson.Get<long>(request, "TransactionId");
                lock (state.Sync)
                {
                    var transaction = (id != 0
                        ? user.Transactions.FirstOrDefault(t => t.Id == id)
                        : user.Transactions.FirstOrDefault(t => t.Description == request.Description && (request.TransactionAmount == null || t.Amount == request.TransactionAmount)))
                        ?? throw new BackendException(404, "The transaction was not found.");
                    var moved = ModelJson.Get<bool>(request, "MatchingTransactions")
                        ? user.Transactions.Where(t => t.Description == transaction.Description).ToList()
                        : new System.Collections.Generic.List<TransactionRecord> { transaction };
                    moved.ForEach(t => t.Category = category.Name);
                    return Json(new { Count = moved.Count });
                }
            });
        }
    }
}
