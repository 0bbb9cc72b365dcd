/*
 * Links an SFlow to a department it covers. Both keys are required, and the navigations are left
 * out of JSON, so serialized rows carry only the ids.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public class SFlowDepartment : BaseTable
    {

        [Required]
        [StringLength(40)]
        [Display(Name = "流程类型ID")]
        public string SFlowId { get; set; }

        [JsonIgnore]
        public virtual SFlow SFlow { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "部门ID")]
        public string DepartmentId { get; set; }

        [JsonIgnore]
        public virtual Department Department { get; set; }
    }
}
