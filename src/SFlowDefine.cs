/*
 * Defines one ordered step of an SFlow. It holds the actions allowed at that step, how a group
 * passes or rejects, hooks run on entry and after approval, and the detail rows that list its
 * approver groups.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public class SFlowDefine : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name ="流程类型ID")]
        public string SFlowId { get; set; }


        /// <summary>
        /// The back-reference to SFlow is ignored in JSON. This stops a cycle when an SFlow is
        /// serialized together with its SFlowDefines.
        /// </summary>
        [JsonIgnore]
        public virtual SFlow SFlow { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "流程名称")]
        public string FlowName { get; set; }

        [Display(Name = "序号")]
        public int OrderNo { get; set; }

        /// <summary>
        /// A bit mask of the listed values. For example, 1 + 2 + 8 = 11 allows approve, reject and
        /// add-sign, and a single action is tested with value &amp; 8.
        /// </summary>
        [Display(Name = "允许的签核操作.1：同意；2：驳回；4：退回修改；8:加签；16：转签；32：抄送；64：强制撤回；128：已阅；256：撤回")]
        public int AllowFlowPermission { get; set; }

        [Display(Name = "通过方式")]
        public GroupDecideType PassDecide { get; set; }

        [Display(Name = "拒绝方式")]
        public RejectDecideType RejectDecide { get; set; }

        [StringLength(400)]
         [Display(Name = "审批通过后执行")]
         public string OnPass { get; set; }

        [StringLength(400)]
        [Display(Name = "进入前执行")]
        public string OnIn { get; set; }

        [StringLength(40)]
        [Display(Name = "模板类型")]
        public string TemplateTypeId { get; set; }

        [StringLength(400)]
        [Display(Name = "模板名称")]
        public string TemplateTypeName { get; set; }

        [StringLength(40)]
        [Display(Name = "签核条件")]
        public string Condition { get; set; }

        [StringLength(40)]
        [Display(Name = "数据来源字段")]
        public string DataFromColumn { get; set; }

        [JsonIgnore]
        public virtual ICollection<SFlowDefineDetail> SFlowDefineDetails { get; set; }
    }
}
