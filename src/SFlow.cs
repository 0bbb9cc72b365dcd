/*
 * Describes one approval flow for a document type. It holds the company, the default and enabled
 * flags, the ordered step definitions in SFlowDefines, and the departments it is bound to in
 * SFlowDepartments.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public class SFlow : BaseTable
    {

        [Required]
        [StringLength(40)]
        [Display(Name = "签核单据类型ID")]
        public string FlowTypeId { get; set; }

        [StringLength(40)]
        [Display(Name = "公司代码")]
        public string CompanyCode { get; set; }

        /// <summary>
        /// Left out of JSON serialization. SFlowDefines and SFlowDepartments have no such
        /// attribute, so they are written when loaded.
        /// </summary>
        [JsonIgnore]
        public virtual FlowType FlowType { get; set; }

        [Display(Name = "默认流程")]
        public bool IsDefault { get; set; }

        [Required]
        [StringLength(200)]
        [Display(Name = "流程名称")]
        public string Name { get; set; }

        [StringLength(400)]
        [Display(Name = "流程描述")]
        public string Description { get; set; }

        [Display(Name = "送签前可加签")]
        public bool CanAddSignBeforeSend { get; set; }

        [Display(Name = "有效")]
        public bool Enabled { get; set; }

        /// <summary>
        /// A plain int. 0 raises an error and 1 lets the flow pass when the approver list comes out
        /// empty.
        /// </summary>
        [Display(Name = "当签核列表为空时的操作。0：报错；1：通过")]
        public int WhenApprovalListEmpty { get; set; }

        public virtual ICollection<SFlowDefine> SFlowDefines { get; set; }

        public virtual ICollection<SFlowDepartment> SFlowDepartments { get; set; }

    }
}
