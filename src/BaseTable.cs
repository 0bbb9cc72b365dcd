using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Base of every entity: a string key and who created and last updated the row. A new row
    /// gets its own key.
    /// </summary>
    public abstract class BaseTable
    {
        [Key]
        [StringLength(40)]
        [Display(Name = "主键")]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        [Display(Name = "创建时间")]
        public DateTimeOffset CreateTime { get; set; }

        [Display(Name = "创建人")]
        public string CreateUser { get; set; }

        [Display(Name = "更新时间")]
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// Null before the first update.
        /// </summary>
        [Display(Name = "本地更新时间")]
        public DateTimeOffset? UpdateTimeLocal { get; set; }

        [Display(Name = "更新人")]
        public string UpdateUser { get; set; }
    }
}
