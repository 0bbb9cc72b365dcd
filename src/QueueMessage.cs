/*
 * Models one outbound notification sent by email, WeChat or both, queued with QueueStatus.New. The
 * full constructor fills the recipient, text and form-tracking fields and stamps CreateTime with
 * the local DateTimeOffset.Now. The parameterless constructor sets only the status. ToHistory
 * copies every column, including Id, into a QueueMessageHistory.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    public class QueueMessage : BaseTable
    {
        /// <summary>
        /// CCUser and BCCUser are not parameters, so they stay null until set. createUser is stored
        /// separately from the recipient toUser.
        /// </summary>
        public QueueMessage(string toUser, string userName, MessageType msgType, string title, string msg, string memo, string formId, string companyCode, string formCode, string flowType, string createUser)
        {
            Status = QueueStatus.New;
            CompanyCode = companyCode;
            CreateTime = DateTimeOffset.Now;
            CreateUser = createUser;
            FlowType = flowType;
            FormCode = formCode;
            FormId = formId;
            Memo = memo;
            Message = msg;
            MessageType = msgType;
            Title = title;
            ToUser = toUser;
            UserName = userName;
        }

        public QueueMessage()
        {
            Status = QueueStatus.New;

        }

        /// <summary>
        /// Required and limited to 50 characters. What this address means depends on MessageType:
        /// an email address for mail or a WeChat OpenId.
        /// </summary>
        [Required]
        [MaxLength(50)]
        [Display(Name = "接收用户地址。邮件为Email地址，微信为微信OpenId")]
        public string ToUser { get; set; }

        [MaxLength(100)]
        [Display(Name = "抄送用户，目前仅用于Email")]
        public string CCUser { get; set; }

        [MaxLength(100)]
        [Display(Name = "BCC用户，目前仅用于Email")]
        public string BCCUser { get; set; }

        [MaxLength(50)]
        [Display(Name = "用户名称")]
        public string UserName { get; set; }

        /// <summary>
        /// The listed codes combine as bits: 1 | 2 = 3 selects email and WeChat together.
        /// </summary>
        [Display(Name = "消息类型，1:邮件；2:微信；3:邮件和微信")]
        public MessageType MessageType { get; set; }

        [Required]
        [MaxLength(400)]
        [Display(Name = "标题")]
        public string Title { get; set; }

        /// <summary>
        /// No length limit is declared. How the content is read depends on MessageType.
        /// </summary>
        [Display(Name = "消息，微信存储WechatModel JSON串，邮件存储邮件内容")]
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

        /// <summary>
        /// Unlike QueueFlow.ToHistory, this copy keeps the source Id, so the history row shares the
        /// queue row's key.
        /// </summary>
        public QueueMessageHistory ToHistory()
        {
            return new QueueMessageHistory()
            {
                CompanyCode = CompanyCode,
                CreateTime = CreateTime,
                CreateUser = CreateUser,
                FlowType = FlowType,
                FormCode = FormCode,
                FormId = FormId,
                Memo = Memo,
                Message = Message,
                MessageType = MessageType,
                Status = Status,
                Title = Title,
                ToUser = ToUser,
                UserName = UserName,
                Error = Error,
                Id = Id,
                UpdateTime = UpdateTime,
                UpdateTimeLocal = UpdateTimeLocal,
                UpdateUser = UpdateUser,
                CCUser = CCUser,
                BCCUser = BCCUser
            };
        }

    }
}
