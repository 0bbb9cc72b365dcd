/*
 * Extends the flow identifiers with the signing user, an optional delegate, a comment and the step
 * number.
 */
namespace Evrerel.Core.Models
{
    /// <summary>
    /// 签核请求信息
    /// </summary>
    public interface IApproveParam : IFlowParam
    {

        string UserId { get; set; }
        string DelegateUserId { get; set; }
        string Comment { get; set; }
        bool IsDelegate { get; set; }

        int Step { get; set; }
    }
}
