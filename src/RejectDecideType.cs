/*
 * Its only member, Any, has the value 2; 0 and 1 are unnamed.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public enum RejectDecideType
    {
        /// <summary>
        /// Any:任意一个拒绝
        /// </summary>
        [Display(Name = "任意一个拒绝")]
        Any = 2
    }
}
