/*
 * Archive shape for QueueTMessage, filled by its ToHistory. Columns, length limits and the
 * MessageType, TemplateType and Status codes match the queue type one for one. A column added
 * there must also be added here and in ToHistory, or its value is dropped when a row is archived.
 */
using System.ComponentModel.DataAnnotations;
using Evrerel.Core.Models;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class QueueTMessageHistory : BaseTable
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

		[MaxLength(40)]
		[Display(Name = "表单Id,为空时根据CompanyCode、FormCode、FlowType判断")]

		public string FormId { get; set; }

		[Display(Name = "消息类型。1:邮件；2:微信；3:邮件和微信")]
		public MessageType MessageType { get; set; }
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
	}
}
