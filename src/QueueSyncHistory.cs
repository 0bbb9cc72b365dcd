/*
 * Archive shape mirroring QueueSync column for column, with the same 40-character limits and the
 * same SyncType and Status codes. Neither type defines a copy method, so a column added to one
 * must also be added to the other by hand.
 */
using System.ComponentModel.DataAnnotations;
using Evrerel.Core.Models;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class QueueSyncHistory : BaseTable
    {
		[MaxLength(40)]
		[Display(Name = "公司代码")]

		public string CompanyCode { get; set; }
		[MaxLength(40)]
		[Display(Name = "表单Code")]
		
		public string FormCode { get; set; }
		
		[MaxLength(40)]
		[Display(Name = "表单类型")]

		public string FlowType { get; set; }
		[Display(Name = "签核意见")]
		public string Comment { get; set; }
		[Display(Name = "同步类型。0:送签；2:签核通过；3:驳回；4:撤回；5:退回修改；6：强制撤回")]
		public int SyncType { get; set; }

		[Display(Name = "同步状态。0:新增；1:处理中；2:已处理；3:出错")]
		public QueueStatus Status { get; set; }
		
		[Display(Name = "错误信息")]
		public string Error { get; set; }
	}
}
