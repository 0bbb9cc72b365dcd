using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 表单数据定义表
	/// </summary>
	public class FormTableDefine : BaseTable
	{
		/// <summary>
		/// 表达类型
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "表单类型Id")]
		public string FlowTypeId { get; set; }

		/// <summary>
		/// Kept out of JSON so the related FlowType is not serialized with the table definition.
		/// </summary>
		[JsonIgnore]
		public virtual FlowType FlowType { get; set; }

		/// <summary>
		/// 表名
		/// </summary>
		[Required]
		[StringLength(40)]
		[Display(Name = "数据表名")]
		public string TableName { get; set; }

		/// <summary>
		/// 表的原始sql语句
		/// </summary>
		[Display(Name = "查询Sql语句")]
		public string QuerySql { get; set; }

		/// <summary>
		/// 父级表
		/// </summary>
		[StringLength(40)]
		[Display(Name = "父级数据表名定义Id")]
		public string ParentFormTableDefineId { get; set; }
	}
}
