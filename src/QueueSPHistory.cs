/*
 * Archive shape for QueueSP, with the same columns and length limits, including ScheduleTime and
 * Status, and filled by QueueSP.ToHistory. It has no methods of its own, so a column added to
 * QueueSP needs a matching property here and an assignment in ToHistory, or its value is lost on
 * archiving.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Evrerel.Core.Models;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class QueueSPHistory : BaseTable
    {
		[StringLength(40)]
		[Display(Name = "公司Id")]

		public string CompanyId { get; set; }
		[MaxLength(40)]
		[Display(Name = "表单Code")]
		public string SourceCode { get; set; }
		
		[MaxLength(40)]
		[Display(Name = "来源Id")]

		public string SourceId { get; set; }

		[MaxLength(40)]
		[Display(Name = "来源明细Id")]

		public string SourceDetailId { get; set; }

		[MaxLength(40)]
		[Display(Name = "表单类型")]

		public string FlowType { get; set; }

		[Display(Name = "SP字符串")]
		public string SP { get; set; }

		[Display(Name = "同步状态。0:新增；1:处理中；2:已处理；3:出错")]
		public QueueStatus Status { get; set; }
		
		[Display(Name = "错误信息")]
		public string Error { get; set; }

		[Display(Name = "计划执行时间")]
		public DateTime? ScheduleTime { get; set; }
    }
}
