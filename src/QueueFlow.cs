/*
 * Defines a queued flow job and its archived copy. A QueueFlow holds the company, form and flow
 * keys plus the JSON payloads for sending and for approving, and it starts at QueueStatus.New. It
 * records progress in CompleteStep and failures in Error. ToHistory copies its data into a
 * QueueFlowHistory, which has the same columns except CompleteStep.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Evrerel.Core.Models
{
    public class QueueFlow : BaseTable
    {
        public QueueFlow()
        {
            Status = QueueStatus.New;

        }

        /// <summary>
        /// Chains to the parameterless constructor to get the New status. FlowId, FlowCode and
        /// CompleteStep are left unset, so CompleteStep starts at 0. userId is recorded only as
        /// CreateUser.
        /// </summary>
        public QueueFlow(string companyCode, string formId, string formCode, string sendData, string approveData, FlowServiceType serviceType, FlowEventType eventType, string userId) : this()
        {
            CompanyCode = companyCode;
            FormId = formId;
            FormCode = formCode;
            SendParameter = sendData;
            ApproveParameter = approveData;
            ServiceType = serviceType;
            EventType = eventType;
            CreateUser = userId;
        }

        [Required]
        [StringLength(40)]
        [Display(Name = "公司代码")]
        public string CompanyCode { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "表单ID")]
        public string FormId { get; set; }

        [StringLength(40)]
        [Display(Name = "表单单号")]
        public string FormCode { get; set; }

        [StringLength(40)]
        [Display(Name = "流程ID")]
        public string FlowId { get; set; }

        [StringLength(40)]
        [Display(Name = "流程单号")]
        public string FlowCode { get; set; }

        [Display(Name = "送签Json参数")]
        public string SendParameter { get; set; }

        [Display(Name = "审批Json参数")]
        public string ApproveParameter { get; set; }

        /// <summary>
        /// Counts the steps already finished, so that a rerun after an error can skip them. For
        /// example, a job that failed after finishing two steps keeps 2 here.
        /// </summary>
        [Display(Name = "已完成步骤，用于出错的再执行跳过已执行步骤")]
        public int CompleteStep { get; set; }

        [Display(Name = "服务类型")]
        public FlowServiceType ServiceType { get; set; }

        [Display(Name = "事件类型")]
        public FlowEventType EventType { get; set; }
        
        [Display(Name = "状态")]
        public QueueStatus Status { get; set; }


        [Display(Name = "错误信息")]
        public string Error { get; set; }
 
        /// <summary>
        /// Builds a new history object field by field. Id and CompleteStep are not copied, so the
        /// history row does not take over the queue row's key. Any field added to both classes must
        /// also be added to this list.
        /// </summary>
        public QueueFlowHistory ToHistory()
        {
            return new QueueFlowHistory()
            {
                CompanyCode = CompanyCode,
                CreateTime = CreateTime,
                CreateUser = CreateUser,
                FormCode = FormCode,
                FormId = FormId,
                Status = Status,
                Error = Error,
                UpdateTime = UpdateTime,
                UpdateTimeLocal = UpdateTimeLocal,
                UpdateUser = UpdateUser,
                ApproveParameter = ApproveParameter,
                EventType = EventType,
                SendParameter = SendParameter,
                ServiceType = ServiceType,
                FlowCode = FlowCode,
                FlowId = FlowId

            };
        }
    }

    /// <summary>
    /// Archive shape of QueueFlow, with the same keys, payloads, service and event types, status
    /// and error, but no step counter. CompanyCode and FormId stay required here as well.
    /// </summary>
    public class QueueFlowHistory : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "公司代码")]
        public string CompanyCode { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "表单ID")]
        public string FormId { get; set; }

        [StringLength(40)]
        [Display(Name = "表单代码")]
        public string FormCode { get; set; }

        [StringLength(40)]
        [Display(Name = "流程ID")]
        public string FlowId { get; set; }

        [StringLength(40)]
        [Display(Name = "流程代码")]
        public string FlowCode { get; set; }

        [Display(Name = "送签Json参数")]
        public string SendParameter { get; set; }

        [Display(Name = "审批Json参数")]
        public string ApproveParameter { get; set; }

        [Display(Name = "服务类型")]
        public FlowServiceType ServiceType { get; set; }

        [Display(Name = "事件类型")]
        public FlowEventType EventType { get; set; }

        [Display(Name = "状态")]
        public QueueStatus Status { get; set; }


        [Display(Name = "错误信息")]
        public string Error { get; set; }
    }
}
