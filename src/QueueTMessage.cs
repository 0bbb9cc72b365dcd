/*
 * Queue row requesting a templated notification, by email, WeChat or both, for a form identified
 * by company code, form code, flow type and optionally FormId. TemplateType picks the kind of
 * notice, Status and Error track processing, and ToHistory archives the row as a
 * QueueTMessageHistory.
 */
using System.ComponentModel.DataAnnotations;
using Evrerel.Core.Models;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class QueueTMessage : BaseTable
    {
		[MaxLength(40)]
		[Display(Name = "公司代码")]

		public string CompanyCode { get; set; }
		[MaxLength(40)]
		[Display(Name = "表单Code")]
		
		public string FormCode { get; set; }
		
		[MaxLength(40)]
		[Display(Name = "表单类型")]

		public string FlowType { get; set; }

		/// <summary>
		/// Per its Display name, an empty FormId means the form is found from CompanyCode, FormCode
		/// and FlowType instead.
		/// </summary>
		[MaxLength(40)]
		[Display(Name = "表单Id,为空时根据CompanyCode、FormCode、FlowType判断")]

		public string FormId { get; set; }

		[Display(Name = "消息类型。1:邮件；2:微信；3:邮件和微信")]
		public MessageType MessageType { get; set; }

		/// <summary>
		/// Codes 0 to 5 are listed only in the Display name; the int itself is not checked against
		/// them.
		/// </summary>
		[Display(Name = "模板类型。0:送签通知；1:签核完成通知；2:驳回通知；3:撤回通知：4：抄送人员；5：退回修改")]
		public int TemplateType { get; set; }

		[Display(Name = "状态。0:新增；1:处理中；2:已处理；3:出错")]
		public QueueStatus Status { get; set; }

		[Display(Name = "备注")]
		public string Memo { get; set; }
		[Display(Name = "签核意见")]
		public string Comment { get; set; }

		[Display(Name = "错误信息")]
		public string Error { get; set; }

		/// <summary>
		/// Id is carried over, so the history row shares the queue row's key; CreateTime and both
		/// update times are copied.
		/// </summary>
		public QueueTMessageHistory ToHistory()
		{
			// Besides the BaseTable fields, all ten properties declared on this type are copied.
			return new QueueTMessageHistory
			{
				CompanyCode = CompanyCode,
				CreateTime = CreateTime,
				CreateUser = CreateUser,
				FlowType = FlowType,
				FormCode = FormCode,
				FormId = FormId,
				Memo = Memo,
				MessageType = MessageType,
				Status = Status,
				Error = Error,
				Id = Id,
				UpdateTime = UpdateTime,
				UpdateTimeLocal = UpdateTimeLocal,
				UpdateUser = UpdateUser,
				TemplateType=TemplateType,
				Comment=Comment
			};
		}
	}
}
