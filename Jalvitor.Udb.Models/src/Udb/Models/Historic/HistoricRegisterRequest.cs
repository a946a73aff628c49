using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// Historic Register Request class contains the parameters to request the Historic to store a User Action in the system
    /// </summary>
    public sealed class HistoricRegisterRequest
    {
        /// <summary>
        /// Represents the parameters of the action that must be store in the database
        /// </summary>
        public UserActionParameters UserActionParameters { [MethodImpl(MethodImplOptions.NoInlining)] get; set; }

        /// <summary>
        /// Specifies which kind of Actions must be registered
        /// </summary>
        public UserActionType ActionType { [MethodImpl(MethodImplOptions.NoInlining)] get; set; }

        /// <summary>
        /// Specifies the category of the action that must be registered
        /// </summary>
        public string EventCategoryName { [MethodImpl(MethodImplOptions.NoInlining)] get; set; }

        /// <summary>
        /// Specifies the message to be logged
        /// </summary>
        public string Message { [MethodImpl(MethodImplOptions.NoInlining)] get; set; }

        /// <summary>
        /// It'll be used when there's no SecurityContext available on the current Thread
        /// </summary>
        public int UserId { [MethodImpl(MethodImplOptions.NoInlining)] get; set; }
    
        /// <summary>
        /// An intercept's entry, and its fields.
        /// </summary>
        public HistoricRegisterResponse Response { get; set; }
        public System.Collections.Generic.IEnumerable<UserActionField> UserActionFieldsRequest { get; set; }

        /// <summary>
        /// An exception's entry (the credit score terms' failure): its action, who made and changed it,
        /// the member's contacts and device, the log of the call, and the contacts to mask.
        /// </summary>
        public string Action { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string DeviceUid { get; set; }
        public HistoricUserAdmin HistoricUserAdmin { get; set; }
        public HistoricLogs Logs { get; set; }
        public ObfuscatedModel ObfuscatedModel { get; set; }
    }
}
