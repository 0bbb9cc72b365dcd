/*
 * Stores one record of a flow-related API or stored-procedure call. It holds the form, flow and
 * approval keys, the user who triggered the call, the operation name and a queue status. Both
 * constructors start the record at QueueStatus.New. Neither constructor sets Error.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    public class EventHistory : BaseTable
    {
        public EventHistory()
        {
            Status =  QueueStatus.New;
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so it sets Status itself. The given
        /// userId becomes both UserId and CreateUser, and flowApproveId is stored in
        /// FlowApprovalId.
        /// </summary>
        public EventHistory(ApiMethod apiMethod, string apiPath, string formId, string formCode,string flowId, string flowType, string companyCode, string flowCode, string flowApproveId, string userId, string memo, string operation)
        {
            ApiMethod = apiMethod;
            ApiPath = apiPath;
            FormId = formId;
            FormCode = formCode;
            FlowId = flowId;
            FlowType = flowType;
            CompanyCode = companyCode;
            FlowCode = flowCode;
            FlowApprovalId = flowApproveId;
            UserId = userId;
            Memo = memo;
            Operation = operation;
            Status = QueueStatus.New;
            CreateUser = userId;
        }



        [MaxLength(40)]
        [Display(Name = "公司代码")]
        public string CompanyCode { get; set; }

        [MaxLength(40)]
        [Display(Name = "表单Id")]
        public string FormId { get; set; }
        [MaxLength(40)]
        [Display(Name = "表单Code")]
        public string FormCode { get; set; }

        [MaxLength(40)]
        [Display(Name = "流程Code")]
        public string FlowCode { get; set; }

        [MaxLength(40)]
        [Display(Name = "表单类型")]
        public string FlowType { get; set; }

        [MaxLength(40)]
        [Display(Name = "流程Id")]
        public string FlowId { get; set; }

        [MaxLength(40)]
        [Display(Name = "签核记录Id")]
        public string FlowApprovalId { get; set; }

        /// <summary>
        /// ApiPath allows 600 characters, while most key columns here are capped at 40.
        /// </summary>
        [MaxLength(600)]
        [Display(Name = "Api 地址")]
        public string ApiPath { get; set; }

        /// <summary>
        /// 450 characters is the same length used for every user id column in these models.
        /// </summary>
        [MaxLength(450)]
        [Display(Name = "操作用户Id")]
        public string UserId { get; set; }

        /// <summary>
        /// Memo and Error carry no length attribute, so no maximum is declared for them.
        /// </summary>
        [Display(Name = "备注")]
        public string Memo { get; set; }

        [MaxLength(40)]
        [Display(Name = "操作")]
        public string Operation { get; set; }

        [Display(Name = "状态")]
        public QueueStatus Status { get; set; }

        /// <summary>
        /// Chooses how the call at ApiPath is made. The display text names a stored procedure or an
        /// HTTP GET as examples.
        /// </summary>
        [Display(Name = "API方式，如：SP、API Get等")]
        public ApiMethod ApiMethod { get; set; }

        [Display(Name = "错误信息")]
        public string Error { get; set; }
    }
}
