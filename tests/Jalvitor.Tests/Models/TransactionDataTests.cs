using System;
using Jalvitor.Udb.Mobile.Core.Models.Transaction;
using Xunit;

namespace Jalvitor.Tests.Models
{
    /// <summary>
    /// How a transaction reads on the transaction screens: a pending or processing one shows its
    /// description in place of its category, a debit its amount with the sign in front.
    /// </summary>
    public sealed class TransactionDataTests
    {
        [Fact]
        public void A_pending_debit_reads_its_description_as_category_and_a_signed_amount()
        {
            var pending = new TransactionData
            {
                Amount = -42.17m,
                Category = "Pending",
                CategoryOLB = new TransactionCategory { Id = TransactionCategory.PendingId, Name = "Pending" },
                Description = "GROCERY MARKET",
                Date = new DateTime(2026, 12, 3),
                IsPhysical = true,
                Type = "PURCHASE"
            };
            var settled = new TransactionData { Category = "Groceries", CategoryOLB = new TransactionCategory { Id = 7, Name = "Groceries" }, Description = "GROCERY MARKET" };

            Assert.Equal("GROCERY MARKET", pending.CategoryToDisplay);
            Assert.Equal("Groceries", settled.CategoryToDisplay);
            Assert.Equal("-$42.17", pending.TransactionAmount);
            Assert.Equal("12/3/2026", pending.TransactionDate);
            Assert.Equal("Physical Purchase", pending.TransactionType);
        }
    }
}
