/*
 * Wraps a statement list that starts empty, so it is non-null unless reassigned.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class DocumentResponse
    {
        public System.Collections.Generic.List<ClientStatement> ClientStatements { get; set; } = new System.Collections.Generic.List<ClientStatement>();
    }
}
