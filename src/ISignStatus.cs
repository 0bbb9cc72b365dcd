/*
 * Exposes a read-only FlowResult as the sign status of an item.
 */
namespace Evrerel.Core.Models
{
    public interface ISignStatus
    {
        FlowResult SignStatus { get; }
    }
}
