/*
 * FullBackgroundImage is 0, so an unset billboard size defaults to it.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public enum BillboardSize
    {
        FullBackgroundImage = 0,
        MiddleBackgroundImage = 1,
        MiniRightImage = 2,
        BehindButtonImage = 3,
    }
}
