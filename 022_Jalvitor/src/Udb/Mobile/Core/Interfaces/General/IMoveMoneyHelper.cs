namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IMoveMoneyHelper
    {
        /// <summary>Where the move-money flow was started from.</summary>
        Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.MoveMoneyFlowMode MoveMoneyFlowMode { get; set; }

        /// <summary>Bill pay: the payees, once the user is found to hold an account to pay from.</summary>
        System.Threading.Tasks.Task PayBill();

    }
}
