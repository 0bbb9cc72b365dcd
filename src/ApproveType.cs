/*
 * Names manual (0, the default value) or automatic approval, each with a Chinese Display name for
 * UI labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public enum ApproveType
    {
        /// <summary>
        /// ManualApprove:手工
        /// </summary>
        [Display(Name = "手工")]
        Manual = 0,
        /// <summary>
        /// AutoApprove:自动
        /// </summary>
        [Display(Name = "自动")]
        Auto = 1,
    }
}
