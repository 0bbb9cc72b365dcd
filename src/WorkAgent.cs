/*
 * Records a delegation from one user to an agent user. When the delegation covers only chosen
 * document types, WorkAgentScopes lists those types through FlowTypeId rows.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    public class WorkAgent : BaseTable
    {
        [Required]
        [StringLength(450)]
        [Display(Name = "被代理人ID")]
        public string UserId { get; set; }

        [JsonIgnore]
        [ForeignKey(nameof(UserId))]
        public virtual SystemUser User { get; set; }

        [Required]
        [StringLength(450)]
        [Display(Name = "代理人ID")]
        public string AgentUserId { get; set; }

        /// <summary>
        /// 0 grants viewing, 1 covers all approvals, and 2 limits approvals to the types in
        /// WorkAgentScopes. Only UserId has a User navigation; AgentUserId is a plain column.
        /// </summary>
        [Display(Name = "代理类型。0.查看；1.审批代理-所有；2.审批代理-指定单据")]
        public int AgentType { get; set; }
        
        [JsonIgnore]
        public virtual ICollection<WorkAgentScope> WorkAgentScopes { get; set; }
    }

    public class WorkAgentScope : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "工作代理主档Id")]
        public string WorkAgentId { get; set; }

        [JsonIgnore]
        public virtual WorkAgent WorkAgent { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "单据类型Id")]
        public string FlowTypeId { get; set; }

        [JsonIgnore]
        public virtual FlowType FlowType { get; set; }
    }
}
