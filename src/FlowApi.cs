/*
 * Defines a named service endpoint for one FlowType. ServicePath is the address to call, Name is
 * the display name, and FlowDisplayName is the label shown within a flow.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 当有API被执行时进行处理
	/// </summary>
	public class FlowApi : BaseTable
	{
		[Required]
		[StringLength(40)]
		[Display(Name = "流程类型Id")]
		public string FlowTypeId { get; set; }

		/// <summary>
		/// Navigation counterpart of FlowTypeId. FlowType.FlowApis lists the same rows from the
		/// type's side.
		/// </summary>
		[Display(Name = "流程类型")]
		public virtual FlowType FlowType { get; set; }

		/// <summary>
		/// 显示名称
		/// </summary>
		[Required]
		[StringLength(200)]
		[Display(Name = "显示名称")]
		public string Name { get; set; }

		/// <summary>
		/// 服务调用地址。使用时不可以重复
		/// </summary>
		[Required]
		[StringLength(400)]
		[Display(Name = "服务调用地址")]
		public string ServicePath { get; set; }

		[Required]
		[StringLength(200)]
		[Display(Name = "Flow流程中显示名称")]
		public string FlowDisplayName { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		[Display(Name = "备注")]
		public string Memo { get; set; }
	}
}
