/*
 * Provides a process-wide elapsed-time clock and a frame pacer for the server loop. TickCounter
 * wraps one static Stopwatch that Init creates and starts and Exit throws away; the Time
 * properties read it, so they need Init first, and UpTime changes only when UpdateTime is called.
 * FpsControl expects FrameEnter at the start of each frame and FrameLeave at the end. FrameLeave
 * sleeps out the rest of the frame budget and records the cost and the real interval that Info
 * reports.
 */
using System;
using ALVARIOUtils;

namespace LorleTor
{
    public static class TickCounter
    {
        private static System.Diagnostics.Stopwatch stopWatch = null;
        /// <summary>
        /// Stopwatch.Frequency is ticks per second, so at 10,000,000 one tick is 0.1 microseconds,
        /// or 100 nanoseconds.
        /// </summary>
        private static readonly double microSecPerTick = 1000000.0 / System.Diagnostics.Stopwatch.Frequency;
        private static readonly double nanoSecPerTick = 1000000000.0 / System.Diagnostics.Stopwatch.Frequency;
        private static long upTime = 0;

        public static void Init()
        {
            if (!System.Diagnostics.Stopwatch.IsHighResolution)
            {
                WellaviaDebug.LogWarning("On this system the high-resolution performance counter is not available");
            }

            // Calling Init again keeps the running watch, so the clock is not reset.
            if (stopWatch == null)
            {
                stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Start();
            }
            UpdateTime();
        }

        public static void Exit()
        {
            if (stopWatch != null)
            {
                stopWatch.Stop();
                stopWatch = null;
            }
        }

        public static void UpdateTime()
        {
            // Snapshot of the millisecond clock that UpTime returns until the next call.
            upTime = TimeMilliseconds;
        }

        /// <summary>
        /// 64-bit integer (nanoseconds)
        /// </summary>
        public static long TimeNanoseconds
        {
            get
            {
                return ((long)(stopWatch.ElapsedTicks * nanoSecPerTick));
            }
        }

        /// <summary>
        /// 64-bit integer (microsecond)
        /// </summary>
        public static long TimeMicroseconds
        {
            get
            {
                return ((long)(stopWatch.ElapsedTicks * microSecPerTick));
            }
        }

        /// <summary>
        /// 64-bit integer (millisecond)
        /// </summary>
        public static long TimeMilliseconds
        {
            get
            {
                return (stopWatch.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// OS開機至今的毫秒數 32-bit integer (millisecond)
        /// </summary>
        public static int Tick
        {
            get
            {
                return (System.Environment.TickCount);
            }

        }
        public static long UpTime
        {
            get
            {
                return (upTime);
            }
        }

    }

    public class FpsControl
    {
        /// <summary>
        /// Target frames per second shared by all instances; FrameLeave divides 1000 by it, so it
        /// must be positive.
        /// </summary>
        public static int SERVER_RUN_FPS = 20;

        int _enterTick = 0;
        int _lastTick = 0;
        int _realDur = 0; //與上一次FrameEnter間隔
        int _frameCost = 0;//上一次Run花多久時間

        public FpsControl()
        {
        }

        public void FrameEnter()
        {
            _enterTick = System.Environment.TickCount;
        }

        public void Info(string[] args)
        {
            if (StringUtil.HaveArg(args, ""))
            {
                int maxFps = 999;
                int realFps = 0;
                // A frame cost of 8 ms reports a max of 125; with no measured cost it stays 999.
                // An interval of 50 ms reports 20 FPS.
                if (_frameCost > 0)
                {
                    maxFps = 1000 / _frameCost;
                }
                if (_realDur > 0)
                {
                    realFps = 1000 / _realDur;
                }
                WellaviaDebug.Info("FPS {0}/{1} max:{2}", realFps, SERVER_RUN_FPS, maxFps);
            }
        }

        public void FrameLeave()
        {
            //計算Tick
            int dur = System.Environment.TickCount - _enterTick;
            _frameCost = dur;

            // At 20 FPS the budget is 50 ms: a frame that took 20 ms sleeps 30 ms, and a frame
            // over budget does not sleep.
            int frameTime = 1000 / SERVER_RUN_FPS;
            if (dur < frameTime)
            {
                System.Threading.Thread.Sleep(frameTime - dur);
            }

            // Measured between successive FrameLeave calls, so it includes the sleep. On the first
            // call _lastTick is 0, so the value is the raw TickCount.
            _realDur = System.Environment.TickCount - _lastTick;

            _lastTick = System.Environment.TickCount;
        }
    }
}
