using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Where a flow type reads its form data from.
    /// </summary>
    public enum FormSourceType
    {
        /// <summary>
        /// FormApi:表单API
        /// </summary>
        [Display(Name = "表单API")]
        FormApi = 0,
        /// <summary>
        /// Sql:SQL语句
        /// </summary>
        [Display(Name = "SQL语句")]
        Sql = 1
    }
}
