using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// Values start at 1, so a zero MessageType is not a valid type.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Email:邮件
        /// </summary>
        [Display(Name = "邮件")]
        Email = 1,
        /// <summary>
        /// Wechat:微信
        /// </summary>
        [Display(Name = "微信")]
        Wechat = 2,
        /// <summary>
        /// EMailAndWechat:邮件和微信
        /// </summary>
        [Display(Name = "邮件和微信")]
        EMailAndWechat = 3
    }
}
