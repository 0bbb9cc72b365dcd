/*
 * Stores one per-user setting: the SystemParameter chosen by SystemParameterId, its value as text
 * of up to 400 characters, and an OrderNumber for ordering a user's entries.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    public class UserHabit : BaseTable
    {
        [Required]
        [StringLength(450)]
        [Display(Name = "用户ID")]
        public string UserId { get; set; }

        /// <summary>
        /// Ties User explicitly to UserId. Both navigations in this class are left out of JSON.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(UserId))]
        public virtual SystemUser User { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "参数ID")]
        public string SystemParameterId { get; set; }

        [JsonIgnore]
        public virtual SystemParameter Parameter { get; set; }

        [Display(Name = "排序")]
        public int OrderNumber { get; set; }

        [StringLength(400)]
        [Display(Name = "设置值")]
        public string Value { get; set; }

    }
}
