/*
 * Settable identifiers of a flow: its id, its code and an approval id.
 */
namespace Evrerel.Core.Models
{
    public interface IFlowParam
    {
        string FlowId { get; set; }
        string FlowCode { get; set; }
        string FlowApprovalId { get; set; }
    }
}
