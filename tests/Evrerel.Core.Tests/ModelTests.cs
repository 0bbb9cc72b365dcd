/*
 * Checks model behaviour that comes from attributes and one computed property: Force codes mapped
 * to send-mode flags, [JsonIgnore] navigation members left out of Json.NET output, and
 * DataAnnotations messages that name each field by its Display label. ErrorFor runs one validation
 * pass for each label check and picks out the single error for the member under test.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Evrerel.Core.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Evrerel.Core.Tests
{
    public class ModelTests
    {
        [Theory]
        [InlineData("0", true, false, false, false, false)]
        [InlineData("1", true, true, false, false, false)]
        [InlineData("2", false, false, true, false, false)]
        [InlineData("3", false, false, false, true, false)]
        [InlineData("4", false, false, false, false, true)]
        [InlineData(null, false, false, false, false, false)]
        [InlineData("5", false, false, false, false, false)]
        public void ForceSetsTheSendModeFlags(string force, bool normal, bool forced, bool prev, bool simulation, bool post)
        {
            var send = new SendParamModel { Force = force };

            // Only "1" sets two flags, normal and force; null and unknown codes such as "5" leave
            // all five flags false.
            Assert.Equal((normal, forced, prev, simulation, post), (send.IsNormalSend, send.IsForceSend, send.IsPrevSend, send.IsSimulation, send.IsPostSend));
        }

        [Fact]
        public void JsonLeavesOutWhatJsonIgnoreMarks()
        {
            var flowType = new FlowType
            {
                Code = "PAY",
                FlowFilters = new List<FlowFilter> { new FlowFilter() },
                FlowApis = new List<FlowApi> { new FlowApi() },
                FlowEvents = new List<FlowEvent> { new FlowEvent() }
            };
            var record = new FlowRecord { FlowId = "FL1", Flow = new Flow() };

            var typeJson = JObject.Parse(JsonConvert.SerializeObject(flowType));
            var recordJson = JObject.Parse(JsonConvert.SerializeObject(record));

            Assert.Equal("PAY", (string)typeJson["Code"]);
            // The ?? chain is null only when all three lists are absent from the JSON.
            Assert.Null(typeJson["FlowFilters"] ?? typeJson["FlowApis"] ?? typeJson["FlowEvents"]);
            Assert.Equal("FL1", (string)recordJson["FlowId"]);
            // The Flow navigation is dropped while its FlowId key stays in the output.
            Assert.Null(recordJson["Flow"]);
        }

        [Fact]
        public void ValidatorNamesAnEmptyFlowCodeByItsDisplayName()
        {
            Assert.Equal("The 流程代码 field is required.", ErrorFor(new Flow { Code = "" }, nameof(Flow.Code)));
        }

        [Fact]
        public void ValidatorNamesEachFieldByItsOwnLabel()
        {
            // The 41-character strings make a length rule fail on the fields under test.
            var message = new QueueMessage { ToUser = "to", Title = "title", FormId = new string('x', 41) };
            var flow = new QueueFlow { CompanyCode = "C1", FormId = "F1", FormCode = new string('x', 41), FlowCode = new string('x', 41) };

            // Contains rather than Equal is used because only the label inside the message is
            // under test.
            Assert.Contains("表单Id", ErrorFor(message, nameof(QueueMessage.FormId)));
            Assert.Contains("表单单号", ErrorFor(flow, nameof(QueueFlow.FormCode)));
            Assert.Contains("流程单号", ErrorFor(flow, nameof(QueueFlow.FlowCode)));
            // TableName is filled and FlowTypeId is left null, which gives the required-field
            // message with its label.
            Assert.Equal("The 表单类型Id field is required.", ErrorFor(new FormTableDefine { TableName = "T" }, nameof(FormTableDefine.FlowTypeId)));
        }

        private static string ErrorFor(object model, string member)
        {
            var results = new List<ValidationResult>();
            // Passing true makes the validator check every attribute, such as length limits, not
            // only Required.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            // Single throws unless exactly one error names the member, so a member that fails two
            // rules, or none, fails the test.
            return results.Single(r => r.MemberNames.Contains(member)).ErrorMessage;
        }
    }
}
