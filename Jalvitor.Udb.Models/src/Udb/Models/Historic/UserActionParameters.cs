using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Historic
{
    /// <summary>
    /// Represents the parameters of the action that must be store in the database
    /// </summary>
    public sealed class UserActionParameters
    {
        /// <summary>
        /// Specifies the name of the action that must be registered 
        /// </summary>
        public string UserActionEvent { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// It'll represents the fields that must be stored as part of the User Action
        /// </summary>
        public IEnumerable<UserActionField> UserActionFields { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
