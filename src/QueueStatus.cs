using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Shared states of all queue tables: New, then Processing, then Processed or Error.
    /// </summary>
    public enum QueueStatus
    {
        /// <summary>
        /// New:新增
        /// </summary>
        [Display(Name = "新增")]
        New = 0,
        /// <summary>
        /// Processing:处理中
        /// </summary>
        [Display(Name = "处理中")]
        Processing = 1,
        /// <summary>
        /// Processed:已处理
        /// </summary>
        [Display(Name = "已处理")]
        Processed = 2,
        /// <summary>
        /// Error:出错
        /// </summary>
        [Display(Name = "出错")]
        Error = 3
    }
}
