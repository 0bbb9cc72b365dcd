using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Which parameter a queued flow job runs: SendParameter or ApproveParameter.
    /// </summary>
    public enum FlowServiceType
    {
        /// <summary>
        /// Send:送签
        /// </summary>
        [Display(Name = "送签")]
        Send = 0,
        /// <summary>
        /// Approve:审批
        /// </summary>
        [Display(Name = "审批")]
        Approve = 1
    }
}
