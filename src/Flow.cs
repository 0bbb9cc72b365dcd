/*
 * Stores one approval instance raised for a source form. SourceId and SourceCode identify the
 * form, while CompanyId, DepartmentId and RequestUser identify who applies. SFlowId names the
 * sign-off setup it follows. Status and FlowResult track progress, SentTime and FinishTime mark
 * when it was sent and finished, and FlowRecords holds its approval steps. Data-annotation
 * attributes mark required fields and cap string lengths, and Display names supply the labels.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
	public class Flow : BaseTable
	{
		/// <summary>
		/// Ids in this class are strings of at most 40 characters. Required rejects null or empty
		/// values during validation.
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "公司Id")]
		public string CompanyId { get; set; }

		/// <summary>
		/// Navigation counterpart of CompanyId. It carries no Required, so validation checks only
		/// the id.
		/// </summary>
		[Display(Name = "公司")]
		public virtual Company Company { get; set; }


		/// <summary>
		/// 部门ID
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "部门ID")]
		public string DepartmentId { get; set; }
		public virtual Department Department { get; set; }

		/// <summary>
		/// 申请代码
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "流程代码")]
		public string Code { get; set; }

		/// <summary>
		/// 申请名称
		/// </summary>
		[Required]
		[StringLength(400)]
		[Display(Name = "流程名称")]
		public string Name { get; set; }

		/// <summary>
		/// 申请人签核流程ID
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "签核流程设定ID")]
		public string SFlowId { get; set; }

		public virtual SFlow SFlow { get; set; }


		/// <summary>
		/// 来源表单ID
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "表单Id")]
		public string SourceId { get; set; }

		/// <summary>
		/// 来源表单代码
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "表单代码")]
		public string SourceCode { get; set; }

		/// <summary>
		/// 显示表单的url
		/// </summary>
		[Required]
		[StringLength(400)]
		[Display(Name = "显示-PC")]
		public string UrlPC { get; set; }

		/// <summary>
		/// 显示表单的Url
		/// </summary>
		[StringLength(400)]
		[Display(Name = "显示-手机")]
		public string UrlMobile { get; set; }

		/// <summary>
		/// 申请人
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "申请人")]
		public string RequestUser { get; set; }



		/// <summary>
		/// 单据状态。
		/// 0:新增；1.审批中；2.关闭；3.完成。
		/// </summary>
		[Display(Name = "单据状态。0:新增；1.审批中；2.关闭；3.完成")]
		public FlowStatus Status { get; set; }

		/// <summary>
		/// 审批结果。0.无；1.审批中；2.通过；3.拒绝；4:撤回
		/// </summary>
		[Display(Name = "审批结果。0.无；1.审批中；2.通过；3.拒绝；4:撤回")]
		public FlowResult FlowResult { get; set; }

		/// <summary>
		/// 上位签核人是自己公司的信息
		/// </summary>
		[StringLength(40)]
		[Display(Name = "上位签核人")]
		public string LastSignUser { get; set; }

		/// <summary>
		/// 签核结束时间
		/// </summary>
		[Display(Name = "签核完成时间")]
		public DateTime? FinishTime { get; set; }

		/// <summary>
		/// Each step is a FlowRecord whose FlowId points back to this Flow. FlowRecord marks its
		/// Flow with JsonIgnore, so serializing a record does not loop back here.
		/// </summary>
		public virtual List<FlowRecord> FlowRecords { get; set; }


		/// <summary>
		/// 签核标题
		/// </summary>
		[StringLength(400)]
		[Display(Name = "标题")]
		public string Title { get; set; }


		/// <summary>
		/// 备注
		/// </summary>
		[Display(Name = "申请备注")]
		public string Memo { get; set; }

		/// <summary>
		/// 送签时间，发送时间
		/// </summary>
		[Display(Name = "送签时间")]
		public DateTime? SentTime { get; set; }



		#region 预留

		/// <summary>
		/// Reserve1 to Reserve5 are free text of up to 500 characters, matching
		/// SendParamModel.Reserve1 to Reserve5 in name and type.
		/// </summary>
		[StringLength(500)]
		[Display(Name = "预留1")]
		public string Reserve1 { get; set; }

		[StringLength(500)]
		[Display(Name = "预留2")]
		public string Reserve2 { get; set; }
		[StringLength(500)]
		[Display(Name = "预留3")]
		public string Reserve3 { get; set; }

		[StringLength(500)]
		[Display(Name = "预留4")]
		public string Reserve4 { get; set; }

		[StringLength(500)]
		[Display(Name = "预留5")]
		public string Reserve5 { get; set; }



		/// <summary>
		/// Reserve6 to Reserve10 are nullable doubles, like SendParamModel's. The text decimal(18,
		/// 3) is only metadata on the DataType attribute. The value stays binary floating point, so
		/// a figure such as 0.1 is held inexactly.
		/// </summary>
		[DataType("decimal(18, 3)")]
		[Display(Name = "预留6")]
		public double? Reserve6 { get; set; }

		[DataType("decimal(18, 3)")]
		[Display(Name = "预留7")]
		public double? Reserve7 { get; set; }

		[DataType("decimal(18, 3)")]
		[Display(Name = "预留8")]
		public double? Reserve8 { get; set; }

		[DataType("decimal(18, 3)")]
		[Display(Name = "预留9")]
		public double? Reserve9 { get; set; }

		[DataType("decimal(18, 3)")]
		[Display(Name = "预留10")]
		public double? Reserve10 { get; set; }

		#endregion
	}


}
