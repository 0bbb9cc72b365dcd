using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// How an external call is made: a stored procedure or an API Get.
    /// </summary>
    public enum ApiMethod
    {
        /// <summary>
        /// SP:存储过程
        /// </summary>
        [Display(Name = "存储过程")]
        SP = 0,
        /// <summary>
        /// ApiGet:API Get
        /// </summary>
        [Display(Name = "API Get")]
        ApiGet = 1
    }
}
