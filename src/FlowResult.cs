using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Overall form outcome, also returned by ISignStatus.
    /// </summary>
    public enum FlowResult
    {
        /// <summary>
        /// Zero with empty text means no result yet, the default for a new form.
        /// </summary>
        [Display(Name = "")]
        Null = 0,
        /// <summary>
        /// Processing:审核中
        /// </summary>
        [Display(Name = "审核中")]
        Processing = 1,
        /// <summary>
        /// Pass:通过
        /// </summary>
        [Display(Name = "通过")]
        Pass = 2,
        /// <summary>
        /// Reject:拒绝
        /// </summary>
        [Display(Name = "拒绝")]
        Reject = 3,
        /// <summary>
        /// Recall:撤回
        /// </summary>
        [Display(Name = "撤回")]
        Recall = 4,
        /// <summary>
        /// RejectModify:退回修改
        /// </summary>
        [Display(Name = "重新修改")]
        RejectModify = 5,
	}
}
