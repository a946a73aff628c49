/*
 * A billboard tile component output that extends the base component output with one Fields2
 * payload, which its setter writes through SetValue.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed partial class BillBoardComponentOutput : BaseComponentOutput
    {
        BillboardTileFieldsOutput fields2;
        public BillboardTileFieldsOutput Fields2
        {
            get { return fields2; }
            set
            {
                // Holds null until a value is assigned.
                SetValue(ref fields2, value);
            }
        }

    }
}
