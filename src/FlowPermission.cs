using System;
using System.Collections.Generic;
using System.Linq;

namespace Evrerel.Core.Models
{
	/// <summary>
	/// Wraps an int bit mask of approver actions. Position n (1 to 31) maps to bit n-1, so the
	/// value 1 is position 1 and 256 is position 9.
	/// </summary>
	public class FlowPermission
	{
		/// <summary>
		/// Stores the mask as given, with no range check.
		/// </summary>
		public FlowPermission(int permission)
		{
			this._permission = permission;
		}
		private int _permission;


		public int Permission
		{
			get { return _permission; }
			set
			{
				_permission = value;
			}
		}
		/// <summary>
		/// 将位置列表转换为位掩码
		/// </summary>
		/// <param name="positions">位置列表</param>
		/// <returns>位掩码</returns>
		/// <exception cref="Exception">如果任何位置不在1到31之间则会抛出异常</exception>
		public static int Parse(int[] positions)
		{
			// A null or empty list gives 0, meaning no actions are allowed.
			if (positions == null || positions.Count() == 0) return 0;
			int bitmask = 0;

			foreach (int position in positions)
			{
				// Bit 32 would be the sign bit of int, so positions are limited to 1 through 31.
				if (position < 1 || position > 31)
				{
					throw new Exception("位置必须在1到31之间");
				}
				// Example: positions {1, 2, 9} give 1 | 2 | 256, which is 259. Listing the same
				// position twice sets the same bit, so duplicates do no harm.
				int mask = 1 << (position - 1);
				bitmask |= mask;
			}
			return bitmask;
		}

		/// <summary>
		/// 将当前权限位掩码转换为数组
		/// </summary>
		/// <returns>包含所有设置为1的位置的整数数组</returns>
		public virtual int[] ToArray()
		{
			var positions = new List<int>();

			// Reverses Parse by listing every set position in ascending order, so ToArray on a
			// mask of 259 returns {1, 2, 9}.
			for (int i = 1; i <= 31; i++)
			{
				if (CanDo(i))
				{
					positions.Add(i);
				}
			}

			return positions.ToArray();
		}

		/// <summary>
		/// 检查某个位置是否允许操作
		/// </summary>
		/// <param name="bitPos">位置（从1开始）</param>
		/// <returns>如果允许则为true，否则为false</returns>
		public bool CanDo(int bitPos)
		{
			if (bitPos >= 1 && bitPos <= 31)  // 位置应在1到31之间
			{
				int mask = 1 << (bitPos - 1);  // 创建位掩码
				return (mask & Permission) == mask;  // 检查某位是否为1
			}
			return false;  // 如果位置超过范围，则返回false
		}
		/// <summary>
		/// CanDo(1);  // 同意
		/// </summary>
		public bool CanAgree => CanDo(1);
		/// <summary>
		/// CanDo(2);  // 拒绝
		/// </summary>
		public bool CanReject => CanDo(2);
		/// <summary>
		/// CanDo(3)，   // 退回强制修改。 用于跳回开始签核的单据
		/// </summary>
		public bool CanRejectModify => CanDo(3);
		/// <summary>
		/// CanDo(4)，   // 被退回修改后的单据是否允许审批人增加审批人，再走一次的判断，如：超过30万签核
		/// </summary>
		public bool CanAddApprover => CanDo(4);
		/// <summary>
		/// CanDo(5)，   // 转交，重新将转交的人设定为签核状态。不跳过条件判断
		/// </summary>
		public bool CanForward => CanDo(5);
		/// <summary>
		/// CanDo(6)，   // 允许抄送人抄送，如：已经同意的人允许抄送
		/// </summary>
		public bool CanCopyTo => CanDo(6);
		/// <summary>
		/// CanDo(7),    // 强制撤回：强制已经拒绝的单据改为同意，让签核人也可以撤回自己拒绝后的单据
		/// </summary>
		public bool CanRjectRecall => CanDo(7);
		/// <summary>
		/// CanDo(8),    // 已阅：允许抄送人对单据标记已阅
		/// </summary>
		public bool CanReceive => CanDo(8);
		/// <summary>
		/// CanDo(9),    // 审批人允许撤回单据
		/// </summary>
		public bool CanRecall => CanDo(9);
		/// <summary>
		/// CanDo(10),    // 增加附件
		/// </summary>
		public bool CanAddAttachment => CanDo(10);
		/// <summary>
		/// CanDo(11),    // 审核完成后撤回
		/// </summary>
		public bool CanApproveRecall => CanDo(11);

	}
}
