/*
 * Runs an action up to a given number of times, sleeping a fixed interval between attempts, and
 * throws an AggregateException holding every failure if no attempt succeeds. The void overload
 * wraps its action in a function returning null so both share one loop.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Commons
{
    public static class Retry
    {
        public static TimeSpan DEFAULT_RETRY_INTERVAL = TimeSpan.FromSeconds(5);
        public const int DEFAULT_RETRY_COUNT = 5;

        public static void Do(Action action,
            TimeSpan retryInterval,
            int retryCount = DEFAULT_RETRY_COUNT)
        {
            Do<object>(() =>
            {
                action();
                return null;
            }, retryInterval, retryCount);
        }

        public static T Do<T>(Func<T> action,
            TimeSpan retryInterval,
            int retryCount = DEFAULT_RETRY_COUNT)
        {
            var exceptions = new List<Exception>();

            // Counts below 1 become 1, so the action always runs at least once.
            if (retryCount < 1) retryCount = 1;

            for (int retry = 0; retry < retryCount; retry++)
            {
                try
                {
                    // The first attempt does not wait, so a count of 5 sleeps at most 4 times.
                    if (retry > 0)
                        Thread.Sleep(retryInterval);

                    return action();
                }
                catch (Exception ex)
                {
                    exceptions.Add(ex);
                }
            }

            throw new AggregateException(exceptions);
        }
    }
}
