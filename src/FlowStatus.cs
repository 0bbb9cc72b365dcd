using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Lifecycle of a flow instance, from New through Close or Finish.
    /// </summary>
    public enum FlowStatus
    {
        /// <summary>
        /// New:新增
        /// </summary>
        [Display(Name = "新增")]
        New = 0,
        /// <summary>
        /// Approving:签核中
        /// </summary>
        [Display(Name = "签核中")]
        Approving = 1,
        /// <summary>
        /// Close:关闭
        /// </summary>
        [Display(Name = "关闭")]
        Close = 2,
        /// <summary>
        /// 完成
        /// </summary>
        [Display(Name = "完成")]
        Finish=3
    }
}
