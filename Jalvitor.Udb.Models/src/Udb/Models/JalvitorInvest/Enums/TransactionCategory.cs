/*
 * Lists categories that start at one and count up, so Pending is 10. Transfers, Deposits and Other
 * carry lowercase Descriptions.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.JalvitorInvest.Enums
{
    public enum TransactionCategory
    {
        Purchases = 1,
        Food,
        Bills,
        Transportation,
        PersonalCare,
        TravelAndEntertainment,
        [Description("transfer")]Transfers,
        [Description("deposit")]Deposits,
        [Description("other")]Other,
        Pending
    }
}
