/*
 * Common shape of a form record: code, company, title, creator and updater stamps, and two
 * separate states, a FlowResult outcome and a FlowStatus lifecycle.
 */
using System;
using Evrerel.Core.Models;

namespace Evrerel.Core.Models
{
    public interface IForm
    {
        string Code { get; set; }
        string CompanyCode { get; set; }
        FlowResult FlowResult { get; set; }
        DateTimeOffset CreateTime { get; set; }
        string CreateUser { get; set; }
        DateTimeOffset? UpdateTimeLocal { get; set; }
        string UpdateUser { get; set; }
        FlowStatus Status { get; set; }
        string Title { get; set; }
    }
}
