/*
 * Auto is 0 and Manual 1, the reverse of ApproveType, so casting between them swaps meaning.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public enum SourceType
    {
        /// <summary>
        /// Auto:自动
        /// </summary>
        [Display(Name = "自动")]
        Auto = 0,
        /// <summary>
        /// Manual:手工
        /// </summary>
        [Display(Name = "手工")]
        Manual = 1
	}
}
