namespace Jalvitor.Udb.Models.Transactions
{
    using System;

    /// <summary>
    /// Represents an Aggregated enriched transaction that we pull from Experian
    /// </summary>
    public sealed class UdbAggregatedTransaction : UdbVerticalTransaction
    {
        /// <summary> Gets or sets the description of the base transaction type </summary>
        public string BaseType { get; set; }

        /// <summary> Gets or sets the description of the base transaction type </summary>
        public string Type { get; set; }

        /// <summary> Gets or sets the category type that was assigned to the transaction </summary>
        public string CategoryType { get; set; }

        /// <summary> Gets or sets the high level category Id based on the category Id provided </summary>
        public long CategoryId { get; set; }

        /// <summary>
        /// Gets or sets the Olb category Id
        /// </summary>
        public int OlbCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the Olb category name
        /// </summary>
        public string OlbCategoryName { get; set; }

        /// <summary>
        /// Gets or sets the category source
        /// </summary>
        public string CategorySource { get; set; }

        /// <summary>
        /// Gets or sets the created date of the transaction
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the last updated date of the transaction
        /// </summary>
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// Gets or sets the high level category id
        /// </summary>
        public long HighLevelCategoryId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the transaction is deleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets a unique value used to reference the transaction
        /// </summary>
        public string TransactionKey { get; set; }

        /// <summary>
        /// Gets or sets the name given by the merchant
        /// </summary>
        public string MerchantName { get; set; }

        /// <summary>
        /// Gets or sets the address of the merchant related to the transaction
        /// </summary>
        public string MerchantAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the transaction was physical or was completed online
        /// </summary>
        public bool IsPhysical { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a valid category is associated with the transaction
        /// </summary>
        public bool PendingCategory { get; set; }

        /// <summary>
        /// Gets or sets the merchant subtype
        /// </summary>
        public string SubType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the transaction was a deposit or a withdrawal
        /// </summary>
        public bool IsIncome { get; set; }

        /// <summary>
        /// Gets or sets the amount including the signed values of a transaction
        /// </summary>
        public decimal SignedAmount { get; set; }

        /// <summary>
        /// Gets or sets the Transaction Id of the transaction
        /// </summary>
        public long TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the running balance after the transaction
        /// </summary>
        public Money RunningBalance { get; set; }

        /// <summary>
        /// Gets or sets the check number reference for the transaction
        /// </summary>
        public string CheckNumber { get; set; }

        /// <summary>
        /// Gets or sets the Memo that was added to the transaction
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// Gets or sets the date the transaction settled
        /// </summary>
        public DateTime SettleDate { get; set; }

        /// <summary>
        /// Gets or sets the parent category Id
        /// </summary>
        public long ParentCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the detail category Id
        /// </summary>
        public long DetailCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the date the transaction posted
        /// </summary>
        public DateTime PostDate { get; set; }

        /// <summary>
        /// Gets or sets the date of the transaction
        /// </summary>
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// The date the transactions list groups the transaction under (its month's summary): the date of the transaction
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DateTime TransactionGroupDate => TransactionDate;

        /// <summary>
        /// Gets or sets the Id of the transaction
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Has no summary and is not in AggregatedTransaction, so mapping between the two types
        /// must set it separately.
        /// </summary>
        public string CategoryToDisplay { get; set; }
    }
}
