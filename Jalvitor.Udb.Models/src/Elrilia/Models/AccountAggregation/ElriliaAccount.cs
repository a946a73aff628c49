namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    /// <summary>
    /// Base of the linked-account models; its data source comes from ElriliaBcsData.
    /// </summary>
    public abstract class ElriliaAccount : ElriliaBcsData
    {
    }
}
