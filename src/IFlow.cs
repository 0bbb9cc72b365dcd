/*
 * Read-only view of a flow's id, unlike the settable one in IFlowParam.
 */
namespace Evrerel.Core.Models
{
    public interface IFlow
    {
        string FlowId { get; }
    }
}
