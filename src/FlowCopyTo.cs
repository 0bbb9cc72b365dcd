/*
 * Records one carbon-copy target of a form within a flow. CopyToType chooses whether UserId
 * (person) or DepartmentId (department) names the target.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 抄送指定人
	/// </summary>
	public class FlowCopyTo : BaseTable
	{
		[Required]
		[StringLength(40)]
		[Display(Name ="单据ID")]
		public string FormId { get; set; }

		[Required]
		[StringLength(40)]
		[Display(Name = "流程ID")]
		public string FlowId { get; set; }


		/// <summary>
		/// 类型。0：人员；1：部门
		/// </summary>
		[Display(Name = "抄送类型，0：人员；1：部门")]
		public CopyToType CopyToType { get; set; }

		[StringLength(450)]
		[Display(Name = "用户ID")]
		public string UserId { get; set; }

		/// <summary>
		/// Neither target id is Required, so the unused one may stay empty.
		/// </summary>
		[StringLength(40)]
		[Display(Name = "抄送部门ID")]
		public string DepartmentId { get; set; }
		[JsonIgnore]
		public virtual Department Department { get; set; }
	}
}
