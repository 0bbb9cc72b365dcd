/*
 * Pairs a user with an agent user for a given FlowTypeId. NotMapped keeps the class out of
 * database mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// 用户设置
	/// </summary>
	[NotMapped]
	public class FlowDelegate
	{
		public int AgentType { get; set; }

		/// <summary>
		/// 用户ID
		/// </summary>
		[StringLength(450)]
		public string UserId { get; set; }

		/// <summary>
		/// 代理用户ID
		/// </summary>
		[StringLength(450)]
		public string AgentUserId { get; set; }

		[StringLength(40)]
		public string FlowTypeId { get; set; }
	}
}
