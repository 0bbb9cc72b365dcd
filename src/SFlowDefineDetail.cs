/*
 * Holds one approver group inside an SFlowDefine step. It keeps the group's order, a filter that
 * decides whether the group applies, and its own pass and reject rules. Its members are the
 * SFlowDefineSubDetail rows.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public class SFlowDefineDetail : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "流程定义ID")]
        public string SFlowDefineId { get; set; } //外键

        [JsonIgnore]
        public virtual SFlowDefine SFlowDefine { get; set; }

        [Display(Name = "序号")]
        public int OrderNo { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "群组名称")]
        public string Name { get; set; }

        /// <summary>
        /// Required, so a group that should always run stores "0" rather than null. Any other value
        /// refers to a FlowFilter row, and FlowFilterValue holds the value to filter on.
        /// </summary>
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

        [Display(Name = "通过方式")]
        public GroupDecideType PassDecide { get; set; }

        [Display(Name = "拒绝方式")]
        public RejectDecideType RejectDecide { get; set; } 

        [Display(Name = "编辑状态。0:新增文档;1,2,3...:其它状态。")]
        public int EditModel { get; set; } 



        [JsonIgnore]
        public virtual ICollection<SFlowDefineSubDetail> SFlowDefineSubDetails { get; set; }
    }
}
