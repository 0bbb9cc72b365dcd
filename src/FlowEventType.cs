using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// The flow stage that triggers an event, numbered as QueueSync.SyncType numbers it; 1 is
    /// unused.
    /// </summary>
    public enum FlowEventType
    {
        /// <summary>
        /// Send:送签
        /// </summary>
        [Display(Name = "送签")]
        Send = 0,
        /// <summary>
        /// Pass:签核通过
        /// </summary>
        [Display(Name = "签核通过")]
        Pass = 2,
        /// <summary>
        /// Reject:驳回
        /// </summary>
        [Display(Name = "驳回")]
        Reject = 3,
        /// <summary>
        /// Recall:撤回
        /// </summary>
        [Display(Name = "撤回")]
        Recall = 4,
        /// <summary>
        /// RejectModify:退回修改
        /// </summary>
        [Display(Name = "退回修改")]
        RejectModify = 5,
        /// <summary>
        /// UndoReject:强制撤回
        /// </summary>
        [Display(Name = "强制撤回")]
        UndoReject = 6
    }
}
