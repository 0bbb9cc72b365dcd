using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 核决权限类型
	/// </summary>
	public class FlowType : BaseTable
	{
		/// <summary>
		/// 单据类型编号
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "签核类型代码")]
		public string Code { get; set; }

		/// <summary>
		/// 简码
		/// </summary>
		[StringLength(40)]
		[Display(Name = "简码")]
		public string ShortCode { get; set; }

		/// <summary>
		/// 显示名称
		/// </summary>
		[Required]
		[StringLength(200)]
		[Display(Name = "签核类型名称")]
		public string Name { get; set; }

		/// <summary>
		/// 图标
		/// </summary>
		[StringLength(40)]
		[Display(Name = "图标")]
		public string Icon { get; set; }

		/// <summary>
		/// 模板名称
		/// </summary>
		[Display(Name = "模板名称")]
		public string TemplateName { get; set; }

		/// <summary>
		/// Js执行名称
		/// </summary>
		[Display(Name = "Javascript名称")]
		public string JsName { get; set; }


		/// <summary>
		/// 显示列名称。指表名称缩写，4个字符，如：PAY1,CON2,PUR3,ST001
		/// 主要用于单据编码中
		/// </summary>
		[StringLength(40)]
		[Display(Name = "主表名称")]
		public string PrimaryTableName { get; set; }


		/// <summary>
		/// 备注
		/// </summary>
		[Display(Name = "备注")]
		public string Memo { get; set; }

		/// <summary>
		/// 表单数据来源类型，FormApi，SQL
		/// </summary>
		[Display(Name = "表单数据来源类型")]
		public FormSourceType FormSourceType { get; set; }

		/// <summary>
		/// Kept out of JSON, so the flow type serializes without its filters, APIs and events.
		/// </summary>
		[JsonIgnore]
		public virtual List<FlowFilter> FlowFilters { get; set; }
		[JsonIgnore]
		public virtual List<FlowApi> FlowApis { get; set; }
		[JsonIgnore]
		public virtual List<FlowEvent> FlowEvents { get; set; }



		/// <summary>
		/// 显示申请单的url
		/// </summary>
		[StringLength(400)]
		[Display(Name = "显示-PC")]
		public string UrlPC { get; set; }

		/// <summary>
		/// 显示申请单的Url
		/// </summary>
		[StringLength(400)]
		[Display(Name = "显示-手机")]
		public string UrlMobile { get; set; }


		/// <summary>
		/// 签核发送前的回调函数
		/// 在送签时回调：Callback(Param) 返回 true 或 false 标识能否签核
		/// </summary>
		[StringLength(400)]
		[Display(Name = "送签回调")]
		public string OnSend { get; set; }

		/// <summary>
		/// 签核完成后回调的函数
		/// </summary>
		[StringLength(400)]
		[Display(Name = "审批通过后回调。即：单据审批完成并同意")]
		public string OnPass { get; set; }

		/// <summary>
		/// 仅显示即可 拒绝时回调：Callback(Param)
		/// </summary>
		[StringLength(400)]
		[Display(Name = "拒绝后执行")]
		public string OnReject { get; set; }

		/// <summary>
		/// 仅显示即可 退回修改时回调：Callback(Param)
		/// </summary>
		[StringLength(400)]
		[Display(Name = "退回修改后执行")]
		public string OnRejectModify { get; set; }

		/// <summary>
		/// 仅显示即可 强制撤回时回调：Callback(Param)
		/// </summary>
		[StringLength(400)]
		[Display(Name = "强制撤回后执行")]
		public string OnUndoReject { get; set; }


		/// <summary>
		/// 仅显示即可 单据撤回时回调：Callback(Param)
		/// </summary>
		[StringLength(400)]
		[Display(Name = "单据撤回后执行")]
		public string OnRecall { get; set; }

	}
}
