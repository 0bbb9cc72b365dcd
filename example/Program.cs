/*
 * Builds sample models by hand and writes one console line for each feature: the permission mask,
 * a queued message and an event record, archiving to history rows, send-mode flags, JSON output
 * and annotation validation. Each step uses only its own values, so a step can be removed or
 * reordered without affecting the others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Evrerel.Core.Models;
using Newtonsoft.Json;

namespace Evrerel.Core.Example
{
    /// <summary>
    /// Runs each job of the library once on values made here and prints what it returns.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // 权限位掩码：同意、驳回、撤回
            var permission = new FlowPermission(FlowPermission.Parse(new[] { 1, 2, 9 }));
            // Position p sets bit p - 1, so positions 1, 2 and 9 give 1 + 2 + 256 = 259 and
            // ToArray gives back [1, 2, 9]; the three checks read those same positions and print
            // True.
            Console.WriteLine($"Permission {permission.Permission}: [{string.Join(", ", permission.ToArray())}] agree={permission.CanAgree} reject={permission.CanReject} recall={permission.CanRecall}");

            // 新建队列消息与事件记录
            var message = new QueueMessage("alice@example.com", "Alice", MessageType.Email, "付款申请待签核", "请签核", null, "F001", "C01", "PAY-001", "PAY", "bob");
            // The ninth argument becomes FlowApprovalId and the tenth becomes both CreateUser and
            // UserId; the record starts with status New.
            var history = new EventHistory(ApiMethod.SP, "usp_OnPass", "F001", "PAY-001", "FL01", "PAY", "C01", "FL-001", "A01", "bob", null, "Pass");
            Console.WriteLine($"Message: {message.Status}, created {message.CreateTime:u} by {message.CreateUser}; event: approval {history.FlowApprovalId}, {history.CreateUser}, {history.Status}");

            // 归档：消息沿用原主键，SP 取得新主键
            var sp = new QueueSP { SP = "exec usp_Sync", Status = QueueStatus.Processed };
            // Prints True for the message and False for the SP, the same split as the keepsKey
            // column in QueueTests.
            Console.WriteLine($"Archive: message key kept {message.ToHistory().Id == message.Id}, SP key kept {sp.ToHistory().Id == sp.Id}");

            // 送签方式
            var send = new SendParamModel { Force = "1" };
            // "1" sets both the normal and the force flag, and the other three flags stay False.
            Console.WriteLine($"Force 1: normal={send.IsNormalSend} force={send.IsForceSend} prev={send.IsPrevSend} post={send.IsPostSend} simulation={send.IsSimulation}");

            // JSON 不含 [JsonIgnore] 的筛选条件
            var flowType = new FlowType { Code = "PAY", Name = "付款申请", FlowFilters = new List<FlowFilter> { new FlowFilter { Name = "金额" } } };
            Console.WriteLine($"JSON: {JsonConvert.SerializeObject(flowType)}");

            // 按注解验证：流程代码为空
            var flow = new Flow { Code = "" };
            var results = new List<ValidationResult>();
            // Passing true checks every attribute, not only Required; an empty Code fails Required
            // because empty strings are not allowed by default.
            Validator.TryValidateObject(flow, new ValidationContext(flow), results, true);
            // First throws if no error names Code.
            Console.WriteLine($"Validation: {results.First(r => r.MemberNames.Contains(nameof(Flow.Code))).ErrorMessage}");
        }
    }
}
