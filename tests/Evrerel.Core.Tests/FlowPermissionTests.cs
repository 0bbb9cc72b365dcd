/*
 * Checks the permission bit mask. Positions 1 to 31 map to bits 0 to 30, and each named check
 * reads one position. Out-of-range positions throw in Parse but read as false in CanDo.
 */
using System;
using Evrerel.Core.Models;
using Xunit;

namespace Evrerel.Core.Tests
{
    public class FlowPermissionTests
    {
        [Fact]
        public void ParseGivesTheMaskAndToArrayGivesThePositionsBack()
        {
            // Position p sets bit p - 1, so 9, 1 and 2 give 256 + 1 + 2 = 259; the repeated 1 sets
            // the same bit again and does not change the sum.
            int mask = FlowPermission.Parse(new[] { 9, 1, 2, 1 });

            Assert.Equal(259, mask);
            // ToArray returns each set position once, in ascending order, whatever order the input
            // had.
            Assert.Equal(new[] { 1, 2, 9 }, new FlowPermission(mask).ToArray());
        }

        [Theory]
        [InlineData(nameof(FlowPermission.CanAgree), 1)]
        [InlineData(nameof(FlowPermission.CanReject), 2)]
        [InlineData(nameof(FlowPermission.CanRejectModify), 3)]
        [InlineData(nameof(FlowPermission.CanAddApprover), 4)]
        [InlineData(nameof(FlowPermission.CanForward), 5)]
        [InlineData(nameof(FlowPermission.CanCopyTo), 6)]
        [InlineData(nameof(FlowPermission.CanRjectRecall), 7)]
        [InlineData(nameof(FlowPermission.CanReceive), 8)]
        [InlineData(nameof(FlowPermission.CanRecall), 9)]
        [InlineData(nameof(FlowPermission.CanAddAttachment), 10)]
        [InlineData(nameof(FlowPermission.CanApproveRecall), 11)]
        public void NamedChecksReadTheirOwnBit(string check, int position)
        {
            var property = typeof(FlowPermission).GetProperty(check);
            int bit = FlowPermission.Parse(new[] { position });

            Assert.True((bool)property.GetValue(new FlowPermission(bit)));
            // ~bit sets every other bit, so this fails if a check reads any bit but its own.
            Assert.False((bool)property.GetValue(new FlowPermission(~bit)));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(32)]
        [InlineData(-1)]
        public void ParseThrowsForAPositionOutsideOneToThirtyOne(int position)
        {
            // Assert.Throws requires the exact type Exception, so a derived exception type would
            // fail the test.
            Assert.Throws<Exception>(() => FlowPermission.Parse(new[] { 1, position }));
        }

        [Fact]
        public void ParseGivesZeroForNullOrAnEmptyList()
        {
            Assert.Equal(0, FlowPermission.Parse(null));
            Assert.Equal(0, FlowPermission.Parse(new int[0]));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(-31)]
        [InlineData(32)]
        public void CanDoIsFalseOutsideOneToThirtyOne(int position)
        {
            // Mask -1 has all 32 bits set, so a false result here comes from the range check and
            // not from a clear bit.
            Assert.False(new FlowPermission(-1).CanDo(position));
        }
    }
}
