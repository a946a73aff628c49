using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Aggregation tile view can supports 2 types of tile formats. 
    /// a) Account Type
    /// b) Aggregation type
    /// </summary>
    public enum UberTileViewCellType
    {
        /// <summary>
        /// Net Worth, Investment, Filter Logic, Manual Account, 
        /// Most of the tiles are base on account and it is not static
        /// so the format should be account
        /// </summary>
        Account,

        /// <summary>
        /// Total Balance, Overview of[account types], Mortgage, Other Loan, Security AM
        /// The following cards are some of the tiles that 
        /// has the aggregation format
        /// </summary>
        AccountAggregation
    };
}
