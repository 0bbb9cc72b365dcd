/*
 * Configures a hook attached to one FlowType. EventType, ServiceType and ApiMethod classify the
 * call made to ServicePath, and DisplayInApproveList decides whether it appears in the approval
 * list.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 当有API被执行时进行处理
	/// </summary>
	public class FlowEvent : BaseTable
	{
		[Required]
		[StringLength(40)]
		[Display(Name = "流程类型Id")]
		public string FlowTypeId { get; set; }

		/// <summary>
		/// Navigation counterpart of FlowTypeId. FlowType.FlowEvents lists the same rows from the
		/// type's side.
		/// </summary>
		public virtual FlowType FlowType { get; set; }

		[Display(Name = "服务类型")]
		public FlowServiceType ServiceType { get; set; }

		[Display(Name = "事件类型")]
		public FlowEventType EventType { get; set; }

		[Display(Name = "Event调用方式")]
		public ApiMethod ApiMethod { get; set; }

		/// <summary>
		/// 显示名称
		/// </summary>
		[Required]
		[StringLength(200)]
		[Display(Name = "名称")]
		public string Name { get; set; }

		/// <summary>
		/// 服务调用地址。使用时不可以重复
		/// </summary>
		[Required]
		[Display(Name = "服务调用地址")]
		public string ServicePath { get; set; }

		/// <summary>
		/// 是否显示签核列表中
		/// </summary>
		[Display(Name = "显示在签核列表中")]
		public bool DisplayInApproveList { get; set; }


		/// <summary>
		/// 备注
		/// </summary>
		[Display(Name = "备注")]
		public string Memo { get; set; }
	}
}
