/*
 * Queue row holding an SP string to process for a source record, optionally at ScheduleTime.
 * Status tracks its progress and Error records any failure. ToHistory turns a row into its
 * QueueSPHistory counterpart field for field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Evrerel.Core.Models;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class QueueSP : BaseTable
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

		/// <summary>
		/// Copies all nine properties declared here plus the create and update stamps. Id is not
		/// assigned, so the history row keeps whatever Id a new QueueSPHistory starts with.
		/// </summary>
		public QueueSPHistory ToHistory()
		{
			return new QueueSPHistory
			{
				CreateTime = CreateTime,
				CreateUser = CreateUser,
				Error = Error,
				FlowType = FlowType,
				SourceCode = SourceCode,
				SourceDetailId = SourceDetailId,
				SourceId = SourceId,
				SP = SP,
				Status = Status,
				UpdateTime = UpdateTime,
				UpdateTimeLocal = UpdateTimeLocal,
				UpdateUser = UpdateUser,
				CompanyId=CompanyId,
				ScheduleTime=ScheduleTime
			};
		}
    }
}
