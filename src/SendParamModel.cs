using System.Collections.Generic;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 送签的请求参数
	/// </summary>
	public class SendParamModel : IFormParam
	{
		#region 申请人信息

		/// <summary>
		/// 公司代码
		/// </summary>
		public string CompanyCode { get; set; }

		/// <summary>
		/// 申请人ID
		/// </summary>
		public string UserId { get; set; }

		/// <summary>
		/// 申请部门代码
		/// </summary>
		public string DepartmentCode { get; set; }
		#endregion

		#region 申请信息
		/// <summary>
		/// 申请类型Code
		/// </summary>
		public string FlowType { get; set; }

		/// <summary>
		/// 申请单代码
		/// </summary>
		public string FormCode { get; set; }

		/// <summary>
		/// 申请单ID
		/// </summary>
		public string FormId { get; set; }

		/// <summary>
		/// 申请标题
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// 表单备注
		/// </summary>
		public string Memo { get; set; }

		/// <summary>
		/// 强制送签标识
		/// 0:正常发送；
		/// 1:强制发送，
		/// 2:前置发送：前置HOOK，描点后返回true则不继续后续的流程，
		/// 3:模拟执行sql
		/// 4:后置发送的标签: 在签核单指定的流程都走完后的一个回调，）
		/// </summary>
		public string Force { get; set; }

		#region 预留
		/// <summary>
		/// 预留1
		/// </summary>
		public string Reserve1 { get; set; }

		/// <summary>
		/// 预留2
		/// </summary>
		public string Reserve2 { get; set; }

		public string Reserve3 { get; set; }

		/// <summary>
		/// 预留4
		/// </summary>
		public string Reserve4 { get; set; }

		public string Reserve5 { get; set; }

		/// <summary>
		/// 预留6
		/// </summary>
		public double? Reserve6 { get; set; }

		public double? Reserve7 { get; set; }

		/// <summary>
		/// 预留8
		/// </summary>
		public double? Reserve8 { get; set; }

		public double? Reserve9 { get; set; }

		public double? Reserve10 { get; set; }

		#endregion 预留

		#endregion

		/// <summary>
		/// A single FlowRecord, despite the list-sounding name.
		/// </summary>
		public FlowRecord ApproveList { get; set; }
		/// <summary>
		/// Parameter values supplied for a simulated run, when Force is "3".
		/// </summary>
		public Dictionary<string, object> SimulateParameters { get; set; }

		public int Step { get; set; }
		public Flow Flow { get; set; }

		/// <summary>
		/// Force is compared as a string. A null value or a value outside "0" to "4" makes every
		/// one of these flags false.
		/// </summary>
		public bool IsSimulation => Force == "3";//模拟执行
		public bool IsPrevSend => Force == "2";//先前依赖
		public bool IsPostSend => Force == "4";//后续签核
		/// <summary>
		/// A forced send ("1") also counts as a normal send, so IsNormalSend and IsForceSend are
		/// both true for it.
		/// </summary>
		public bool IsNormalSend => Force == "0" || Force == "1";//普通签核
		public bool IsForceSend => Force == "1";//强制签核
	}
}
