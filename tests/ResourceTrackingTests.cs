/*
 * Checks that ResourceTracking.Set stores a resource and its UAV flag in one slot of two parallel
 * arrays, leaving the other slots null or false.
 */
using Stride.Graphics;
using Xunit;

namespace Tests
{
    public class ResourceTrackingTests
    {
        [Fact]
        public void SetPutsResourceAndUavFlagAtTheByteOffsetsSlot()
        {
            var tracking = new ResourceTracking(5, 32);
            var resource = new GraphicsResource();

            // With 32 bytes per slot, byte offset 96 is expected to land in slot 3 of the 5.
            tracking.Set(96, resource, true);

            Assert.Equal(new[] { null, null, null, resource, null }, tracking.Resources);
            Assert.Equal(new[] { false, false, false, true, false }, tracking.IsUAV);
        }
    }
}
