/*
 * Specifies one approver entry within a group. FlowMethod picks whether the approver comes from a
 * department, a named user, the applicant or a form column, and the fields below belong to those
 * methods. FlowOrder orders entries only when all members must approve. A filter id can limit when
 * the entry applies.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    public class SFlowDefineSubDetail : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "流程定义明细ID")]
        public string SFlowDefineDetailId { get; set; } //外键

        [JsonIgnore]
        public virtual SFlowDefineDetail SFlowDefineDetail { get; set; }

        [Display(Name = "签核顺序。任意人同意时，无意义；所有人同意时，按此排序")]
        public int FlowOrder { get; set; }


        [Display(Name = "签核方式。1.按部门，2.按人员，3.按申请人，4.从Form字段中获取审批用户")]
        public int FlowMethod { get; set; }


         [StringLength(450)]
        [Display(Name = "人员ID")] //按人员签核
        public string UserId { get; set; }

        /// <summary>
        /// Binds the User navigation explicitly to UserId and is left out of JSON.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(UserId))]
        public virtual SystemUser User { get; set; }


        [Display(Name = "是否申请部门")] //按部门签核，申请人部门
        public bool IsRequestDepartment { get; set; }

        [StringLength(40)]
         [Display(Name = "部门ID")]
        public string DepartmentId { get; set; }

        [JsonIgnore]
        public virtual Department Department { get; set; }




        [StringLength(40)]
        [Display(Name = "判断条件。= or less and equal")]
        public string RoleCondition { get; set; }


        /// <summary>
        /// Null means no supervisor level is set. 1 to 9 name the level, and UptoIfNotExist allows
        /// moving higher when that level does not exist.
        /// </summary>
        [Display(Name = "签核角色.1.1级主管，2.2级主管，……，9.9级主管")]
        public int? FlowRole { get; set; }

        [Display(Name = "不存在时向上追溯")]
        public bool UptoIfNotExist { get; set; }

        [StringLength(200)]
        [Display(Name = "角色显示名称")] //此栏位为获取的角色名称，仅供显示
        public string RoleName { get; set; }

        [Display(Name = "部门角色")]
        public int? DepartmentRole { get; set; }


        [StringLength(200)]
        [Display(Name = "Form的列名，用于抓取数据。如：审批用户")]
        public string FormColumn { get; set; }



        [Required]
        [StringLength(40)]
        [Display(Name = "执行条件。为0时一直执行，其它从FlowFilter表中获取相关数据")]
        public string FlowFilterId { get; set; }

        [StringLength(400)]
        [Display(Name = "过滤数值")]
        public string FlowFilterValue { get; set; }

        [StringLength(400)]
        [Display(Name = "过滤数值-显示名称")]
        public string FlowFilterValueName { get; set; }



    }
}
