/*
 * Says whether a copy-to target is a user (0, the default value) or a department, with Chinese
 * Display names.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public enum CopyToType
    {
        /// <summary>
        /// User:用户
        /// </summary>
        [Display(Name = "用户")]
        User = 0,
        /// <summary>
        /// Department:部门
        /// </summary>
        [Display(Name = "部门")]
        Department = 1,
    }
}
