/*
 * Extends the base TimeInterval with a typed payload that either constructor fills and only
 * subclasses can later replace; start and end times go straight to the matching base constructor.
 */
using System;

namespace Stride.Core.BuildEngine
{
    public class TimeInterval<T> : TimeInterval
    {
        public T Object { get; protected set; }

        public TimeInterval(T obj, long startTime) : base(startTime)
        {
            Object = obj;
        }

        public TimeInterval(T obj, long startTime, long endTime) : base(startTime, endTime)
        {
            Object = obj;
        }
    }
}
