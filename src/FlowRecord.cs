using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 签核记录表
	/// </summary>
	public class FlowRecord : BaseTable
	{
		/// <summary>
		/// （所有关系的对应表）签核单的ID
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "签核单ID")]
		public string FlowId { get; set; }
		/// <summary>
		/// Kept out of JSON to avoid serializing back from a record to its request and around
		/// again.
		/// </summary>
		[JsonIgnore]
		public virtual Flow Flow { get; set; }

		/// <summary>
		/// 排序
		/// 0.群组上级，
		/// 1.群组下级，按审批次序依次递增，在群组下一级中再分级排序，如：--2.4级；
		/// </summary>
		[Display(Name = "签核排序，并签时，同一级别的序号相同，群组的上级")]
		public int FlowOrder { get; set; }

		/// <summary>
		/// 群组的次序
		/// </summary>
		[Display(Name = "群组排序，群组")]
		public int GroupOrder { get; set; }

		/// <summary>
		/// 签核者的次序，
		/// </summary>
		[Display(Name = "签核人员排序，群组下一级")]
		public int UserOrder { get; set; }

		/// <summary>
		/// 群组的名称
		/// </summary>
		[Required]
		[StringLength(200)]
		[Display(Name = "群组名称-2级")]
		public string GroupName { get; set; }

		/// <summary>
		/// 流程的名称
		/// </summary>
		[Required]
		[StringLength(200)]
		[Display(Name = "流程名称-1级")]
		public string FlowName { get; set; }

		/// <summary>
		/// 审批方式。0.人工审批；1.系统自动
		/// </summary>
		[Display(Name = "审批方式。0.人工审批；1.自动运行")]
		public ApproveType ApproveType { get; set; }


		#region 审批结果

		/// <summary>
		/// 审批人ID
		/// </summary>
		[Required]
		[StringLength(450)]
		[Display(Name = "审批人ID")]
		public string UserId { get; set; }

		/// <summary>
		/// 审批人名称
		/// </summary>
		[StringLength(450)]
		[Display(Name = "审批人名称")]
		public string UserName { get; set; }

		/// <summary>
		/// 角色名称
		/// </summary>
		[StringLength(400)]
		[Display(Name = "签核角色显示名称")]
		public string RoleName { get; set; }

		/// <summary>
		/// 送达时间
		/// 审批开始时间
		/// </summary>
		[Display(Name = "送达时间，审批开始时间")]
		public DateTime? ArriveTime { get; set; }

		/// <summary>
		/// 审签核时间/拒绝时间
		/// </summary>
		[Display(Name = "签核时间")]
		public DateTime? SignTime { get; set; }

		/// <summary>
		/// 意见
		/// </summary>
		[Display(Name = "意见")]
		public string SignMemo { get; set; }

		/// <summary>
		/// 审批状态结果。0.作废；1.审批中（当前审批人）；2.待审批（需审批，还没到）；3.同意；4.拒绝；5.跳过；6.略过；7.撤回；
		/// </summary>
		[Display(Name = "审批状态。0.作废；1.审批中（当前审批人）；2.待审批（需审批，还没到）；3.同意；4.拒绝；5.跳过；6.略过；7.撤回；")]
		public FlowRecordStatus Status { get; set; }

		/// <summary>
		/// 区分此项是否处理完成
		/// </summary>
		[Display(Name = "处理完成。区分此项是否处理完成")]
		public bool IsFinish { get; set; }

		/// <summary>
		/// 代理签核
		/// </summary>
		[Display(Name = "是否代理签核")]
		public bool IsAgent { get; set; }

		/// <summary>
		/// 代理签核人：指签核时的用户
		/// </summary>
		[StringLength(450)]
		[Display(Name = "代理签核人")]
		public string AgentUserId { get; set; }

		/// <summary>
		/// 代理签核人。指签核时的用户
		/// </summary>
		[StringLength(450)]
		[Display(Name = "代理签核人")]
		public string AgentUserName { get; set; }

		#endregion

		#region 签审要素

		/// <summary>
		/// 群组的通过决定方式
		/// </summary>
		[Display(Name = "分组通过方式")]
		public GroupDecideType GroupPassDecide { get; set; }

		/// <summary>
		/// 签核通过决定方式
		/// </summary>
		[Display(Name = "通过方式")]
		public GroupDecideType PassDecide { get; set; }

		/// <summary>
		/// 签核拒绝决定方式
		/// </summary>
		[Display(Name = "拒绝方式")]
		public RejectDecideType RejectDecide { get; set; }

		/// <summary>
		/// 来源类型。
		/// 0.自动生成；
		/// 1.手工添加。
		/// </summary>
		[Display(Name = "来源类型。0.自动生成；1.手工添加")]
		public SourceType SourceType { get; set; }

		/// <summary>
		/// 1：同意；2：驳回；4：退回修改；8:加签；16：转签；32：抄送；64：强制撤回；128：已阅；256：撤回
		/// 允许的签核操作。
		/// </summary>
		[Display(Name = "允许的签核操作.1：同意；2：驳回；4：退回修改；8:加签；16：转签；32：抄送；64：强制撤回；128：已阅；256：撤回")]
		public int AllowFlowPermission { get; set; }

		/// <summary>
		/// 服务路径。仅在后台运行时使用
		/// </summary>
		[StringLength(400)]
		[Display(Name = "运行的服务路径。仅后台运行时有")]
		public string ServicePath { get; set; }

		#endregion

		/// <summary>
		/// 备注
		/// </summary>
		[Display(Name = "备注")]
		public string Memo { get; set; }

		/// <summary>
		/// 签核记录，是否为历史记录。在再次送签时，设测此项目为true
		/// </summary>
		[Display(Name = "历史签核记录，在再次送签时标记为true")]
		public bool IsHistory { get; set; }

		/// <summary>
		/// 催签通知时间，忽略小时和秒以后的内容
		/// </summary>
		[Display(Name = "催签通知时间")]
		public DateTime? ReminderNotificationTime { get; set; }

		/// <summary>
		/// 已催签次数
		/// </summary>
		[Display(Name = "已催签次数")]
		public int ReminderTimes { get; set; }


		/// <summary>
		/// 后续增加的编辑状态；仅第一次送签需要的提交的数据；
		/// 在编辑状态小于0时，再次提交回来的时侯，是经过修改数据的提交
		/// 在编辑状态大于0时，再次提交回来的时侯，不是再次修改数据的提交，而是单据从后面某个状态打回到修改状态的
		/// 0：新增文档；
		/// 1,2,3...:其它状态。
		/// </summary>
		[Display(Name = "编辑状态。0:新增文档;1,2,3...:其它状态。")]
		public int EditModel { get; set; }

		/// <summary>
		/// 是否显示在签核列表中，主要用于自动签核，如：Event、On-In、On-Out API
		/// </summary>
		[Display(Name = "是否显示在签核列表中，主要用于自动签核，如：Event、On-In、On-Out API")]
		public bool IsHide { get; set; }
	}
}
