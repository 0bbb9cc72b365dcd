using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// How a group of approvers decides a step.
    /// </summary>
    public enum GroupDecideType
    {
        /// <summary>
        /// Serial:串行
        /// </summary>
        [Display(Name = "串行")]
        Serial = 0,
        /// <summary>
        /// All:全部完成
        /// </summary>
        [Display(Name = "全部完成")]
        All = 1,
        /// <summary>
        /// Any:任意一个完成
        /// </summary>
        [Display(Name = "任意一个完成")]
        Any = 2,
        /// <summary>
        /// Template:模板过滤
        /// </summary>
        [Display(Name = "模板过滤")]
        Template = 3
    }
}
