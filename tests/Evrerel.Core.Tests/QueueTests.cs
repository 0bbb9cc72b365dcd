/*
 * Checks the queue rows. Constructors start a row as New with its creator and fields, and
 * ToHistory copies a queue row into its history row. The reflection theory fills every writable
 * property with a value derived from its name, so a field that is dropped or copied to the wrong
 * place shows up as a mismatch. keepsKey says whether the history key equals the queue key.
 */
using System;
using System.Linq;
using Evrerel.Core.Models;
using Xunit;

namespace Evrerel.Core.Tests
{
    public class QueueTests
    {
        [Fact]
        public void QueueMessageStartsNewWithItsCreationTimeCreatorAndFields()
        {
            // Taking the time before the constructor runs bounds CreateTime between this moment
            // and the assert.
            var before = DateTimeOffset.Now;
            var message = new QueueMessage("to@example.com", "To", MessageType.Wechat, "Title", "Body", "Memo", "F1", "C1", "FC1", "PAY", "creator");

            Assert.Equal(QueueStatus.New, message.Status);
            Assert.InRange(message.CreateTime, before, DateTimeOffset.Now);
            Assert.Equal("creator", message.CreateUser);
            Assert.Equal(new[] { "to@example.com", "To", "Title", "Body", "Memo", "F1", "C1", "FC1", "PAY" },
                new[] { message.ToUser, message.UserName, message.Title, message.Message, message.Memo, message.FormId, message.CompanyCode, message.FormCode, message.FlowType });
            Assert.Equal(MessageType.Wechat, message.MessageType);
        }

        [Fact]
        public void EventHistoryRecordsTheApprovalAndTheCallingUser()
        {
            var history = new EventHistory(ApiMethod.ApiGet, "path", "F1", "FC1", "FL1", "PAY", "C1", "FLC1", "approval", "user", "memo", "op");

            Assert.Equal("approval", history.FlowApprovalId);
            Assert.Equal("user", history.CreateUser);
            // The calling user goes into both CreateUser and UserId.
            Assert.Equal("user", history.UserId);
            Assert.Equal(QueueStatus.New, history.Status);
        }

        [Fact]
        public void QueueFlowStartsNewWithItsCreator()
        {
            var flow = new QueueFlow("C1", "F1", "FC1", "send", "approve", FlowServiceType.Approve, FlowEventType.Reject, "user");

            Assert.Equal(QueueStatus.New, flow.Status);
            Assert.Equal("user", flow.CreateUser);
            Assert.Equal(("send", "approve", FlowServiceType.Approve, FlowEventType.Reject), (flow.SendParameter, flow.ApproveParameter, flow.ServiceType, flow.EventType));
        }

        /// <summary>
        /// Fills every field of a queue row with its own value, archives it and compares each field
        /// the history row holds, both update times included, but the key where ToHistory gives a
        /// new one.
        /// </summary>
        [Theory]
        [InlineData(typeof(QueueFlow), false)]
        [InlineData(typeof(QueueMessage), true)]
        [InlineData(typeof(QueueSP), false)]
        [InlineData(typeof(QueueTMessage), true)]
        public void ToHistoryCarriesTheFieldsItsHistoryRowHolds(Type queueType, bool keepsKey)
        {
            // Activator needs a public parameterless constructor on each queue type.
            var row = Activator.CreateInstance(queueType);
            // Writable properties include those inherited from BaseTable, so the key and the audit
            // fields are filled too.
            foreach (var property in queueType.GetProperties().Where(p => p.CanWrite))
                property.SetValue(row, ValueFor(property.Name, property.PropertyType));

            var history = queueType.GetMethod("ToHistory").Invoke(row, null);

            foreach (var property in history.GetType().GetProperties())
            {
                // A history property with no same-named property on the queue type makes
                // GetProperty return null, and the test throws.
                var expected = queueType.GetProperty(property.Name).GetValue(row);
                if (property.Name == nameof(BaseTable.Id) && !keepsKey)
                    Assert.NotEqual(expected, property.GetValue(history));
                else
                    Assert.True(Equals(expected, property.GetValue(history)), property.Name);
            }
        }

        /// <summary>
        /// Each value follows from the property name, so fields of one type mostly differ. Strings
        /// get the name and ints get its length. Dates get a day from the length, for example day
        /// 11 for both UpdateTime and CreateTime (10 characters each), with DateTimeOffset values
        /// at +08:00. Enums get their last member.
        /// </summary>
        private static object ValueFor(string name, Type type)
        {
            // Unwrapping gives a nullable such as DateTime? a plain DateTime, which SetValue
            // accepts.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return name;
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
            if (type == typeof(int)) return name.Length;
            if (type == typeof(DateTime)) return new DateTime(2026, 1, name.Length % 28 + 1);
            return new DateTimeOffset(2026, 2, name.Length % 28 + 1, 0, 0, 0, TimeSpan.FromHours(8));
        }
    }
}
