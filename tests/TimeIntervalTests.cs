/*
 * Checks that TimeInterval keeps the object and times it is built with, and that leaving out the
 * end time gives an EndTime of zero.
 */
using Stride.Core.BuildEngine;
using Xunit;

namespace Tests
{
    public class TimeIntervalTests
    {
        [Fact]
        public void KeepsItsObjectStartAndEnd()
        {
            var ended = new TimeInterval<string>("compile", 10, 25);
            var running = new TimeInterval<string>("link", 30);

            Assert.Equal(("compile", 10L, 25L), (ended.Object, ended.StartTime, ended.EndTime));
            Assert.Equal(("link", 30L, 0L), (running.Object, running.StartTime, running.EndTime));
        }
    }
}
