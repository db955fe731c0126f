namespace Stride.Core.BuildEngine
{
    /// <summary>
    /// A span between two times; an EndTime of 0 means the interval has not ended yet.
    /// </summary>
    public class TimeInterval
    {
        public long StartTime { get; }

        public long EndTime { get; }

        public TimeInterval(long startTime)
        {
            StartTime = startTime;
        }

        public TimeInterval(long startTime, long endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
        }
    }
}
