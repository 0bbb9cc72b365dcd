using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 表达式：
	/// -- 最终为true时送签，否则继续其后的一个为正常送签，如果最后一个都不为真时，指定指定的Flow
	/// -- 最终为false时不再执行其后的送签
	/// </summary>
	public class FlowFilter : BaseTable
	{
		/// <summary>
		/// The flow type this filter belongs to. It appears in FlowType.FlowFilters.
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "流程类型Id")]
		public string FlowTypeId { get; set; }

		/// <summary>
		/// Navigation for FlowTypeId.
		/// </summary>
		public virtual FlowType FlowType { get; set; }


		/// <summary>
		/// 送签判断方式，如：SQL，
		/// </summary>
		[Display(Name = "判断方式")]
		public FlowFilterType FilterType { get; set; }

		/// <summary>
		/// 送签条件名称
		/// </summary>
		[Required]
		[StringLength(200)]
		[Display(Name = "条件名称")]
		public string Name { get; set; }

		/// <summary>
		/// 参数显示名称 ，送签条件名称
		/// </summary>
		[StringLength(200)]
		[Display(Name = "参数显示名称")]
		public string ParameterName { get; set; }

		/// <summary>
		/// 服务调用地址。使用时不可以重复
		/// </summary>
		[Required]
		[StringLength(400)]
		[Display(Name = "服务调用地址")]
		public string ServicePath { get; set; }

		/// <summary>
		/// 签核表达式
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "签核条件")]
		public string Condition { get; set; }

		/// <summary>
		/// 数据有效性检查。单据的数据是否和表单定义的数据一致，是否有越权。如：合同中，付款申请中的付款金额总和不超过合同的收款金额，发货中的源库存是否足够，
		/// </summary>
		[StringLength(200)]
		[Display(Name = "数据有效性检查，来源参数")]
		public string DataValidation { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		[Display(Name = "备注")]
		public string Memo { get; set; }
	}
}
