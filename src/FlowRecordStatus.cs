using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Per-step record state; stored as numbers, so values must not be renumbered.
    /// </summary>
    public enum FlowRecordStatus
    {
        /// <summary>
        /// Invalid:无效
        /// </summary>
        [Display(Name = "无效")]
        Invalid = 0,
        /// <summary>
        /// Approving:签核中
        /// </summary>
        [Display(Name = "签核中")]
        Approving = 1,
        /// <summary>
        /// WaitApprove:
        /// </summary>
        [Display(Name = "未签核")]
        WaitApprove = 2,
        /// <summary>
        /// Agree:
        /// </summary>
        [Display(Name = "通过")]
        Agree = 3,
        /// <summary>
        /// Reject:
        /// </summary>
        [Display(Name = "驳回")]
        Reject = 4,
        /// <summary>
        /// 自动通过
        /// </summary>
        [Display(Name = "自动通过")]
        AutoAgree = 5,
        /// <summary>
        /// 自动忽略
        /// </summary>
        [Display(Name = "自动忽略")]
        Ignore = 6,
        /// <summary>
        /// 撤回
        /// </summary>
        [Display(Name = "撤回")]
        Recall = 7,
        /// <summary>
        /// 退回修改
        /// </summary>
        [Display(Name = "重新修改")]
        RecallModify = 8,
        /// <summary>
        /// 接收中
        /// </summary>
        [Display(Name = "接收中")]
        Receive=9,

    }
}
