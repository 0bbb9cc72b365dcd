using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// How a send condition is judged.
    /// </summary>
    public enum FlowFilterType
    {
        /// <summary>
        /// Sql:SQL判断
        /// </summary>
        [Display(Name = "SQL判断")]
        Sql = 0
    }
}
