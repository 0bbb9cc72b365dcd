/*
 * Each row links one form (FormId) to one department it is copied to. Both ids are required and
 * capped at 40 characters.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 签核(表单)抄送部门，指抄送的范围。区分公司的抄送。
	/// </summary>
	public class FormCopyDepartment : BaseTable
	{
		[Required]
		[StringLength(40)]
		[Display(Name = "单据ID")]
		public string FormId { get; set; }

		/// <summary>
		/// 抄送到的部门ID
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "抄送部门ID")]
		public string DepartmentId { get; set; }
		[JsonIgnore]
		public virtual Department Department { get; set; }
	}
}
