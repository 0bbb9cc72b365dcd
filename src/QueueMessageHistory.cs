/*
 * Stores one sent or attempted message, by email, WeChat or both, with key and audit columns from
 * BaseTable. Status and Error record the outcome, and the form fields link the message back to a
 * form for analysis. Message, Memo and Error carry no length attribute, so their size is
 * unbounded.
 */
using System.ComponentModel.DataAnnotations;

using Evrerel.Core;


namespace Evrerel.Core.Models
{
    public class QueueMessageHistory : BaseTable
    {

        /// <summary>
        /// Required and at most 50 characters: an email address or a WeChat OpenId, depending on
        /// MessageType.
        /// </summary>
        [Required]
        [MaxLength(50)]
        [Display(Name = "接收用户地址。邮件为Email地址，微信为微信OpenId")]
        public string ToUser { get; set; }

        [MaxLength(100)]
        [Display(Name = "抄送用户")]
        public string CCUser { get; set; }

        [MaxLength(100)]
        [Display(Name = "BCC用户")]
        public string BCCUser { get; set; }

        [MaxLength(50)]
        [Display(Name = "用户名称")]
        public string UserName { get; set; }

        /// <summary>
        /// MessageType names only 1 to 3, so an unset property's default value 0 matches no member.
        /// </summary>
        [Display(Name = "消息类型，1:邮件；2:微信；3:邮件和微信")]
        public MessageType MessageType { get; set; }

        [Required]
        [MaxLength(400)]
        [Display(Name = "标题")]
        public string Title { get; set; }

        [Display(Name = "消息")]
        public string Message { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }

        [Display(Name = "状态")]
        public QueueStatus Status { get; set; }

        [Display(Name = "错误信息")]
        public string Error { get; set; }

        [MaxLength(40)]
        [Display(Name = "表单Id，用于分析")]
        public string FormId { get; set; }
        [MaxLength(40)]
        [Display(Name = "公司代码")]
        public string CompanyCode { get; set; }
        [MaxLength(40)]
        [Display(Name = "表单Code,用于分析")]
        public string FormCode { get; set; }
        [MaxLength(40)]
        [Display(Name = "表单类型，用于分析")]
        public string FlowType { get; set; }
    }
}
