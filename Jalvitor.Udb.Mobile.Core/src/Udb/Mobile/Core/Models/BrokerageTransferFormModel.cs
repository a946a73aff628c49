using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Models.Transactions;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// Brokerage transaction with the confirmation number and uploaded files for the transfer form.
    /// </summary>
    public sealed class BrokerageTransferFormModel : BrokerageTransaction
    {
        string _confirmationNumber;
        public string ConfirmationNumber { get => _confirmationNumber; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _confirmationNumber = value; } }

        IEnumerable<FileUpload> _files;
        public IEnumerable<FileUpload> Files { get => _files; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _files = value; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BrokerageTransferFormModel()
        {

        }

        /// <summary>
        /// The account the transfer funds, the documents sent with it and the name of the document
        /// shown on the review screen.
        /// </summary>
        public Jalvitor.Elrilia.Models.Interceptor.AccountsToBeFundedResponse Account { get; set; }
        public FileUploadModel File { get; set; }
        public string NameDocument { get; set; }
        /// <summary>The transfer into an invest account: the account, its trading account, its type and the amount.</summary>
        public string InvestAccountNumber { get; set; }
        public string TradingAccountNumber { get; set; }
        public string InvestAccountType { get; set; }
        public string InvestAccount { get; set; }
        public string InvestTradingAccount { get; set; }
        public string InvestAmount { get; set; }
    }
}
