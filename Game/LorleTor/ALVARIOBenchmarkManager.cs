/*
 * Measures nested timed sections and prints a per-label report at a set interval. Each RDXBM
 * starts its own Stopwatch when constructed and, through OnBMStart, moves down into a child node,
 * keyed by label, of one shared static tree. Dispose calls OnBMEnd, which adds the elapsed time to
 * that node and moves back up to its parent. Sections must therefore end in reverse order of
 * starting, as nested using blocks do. Update must be called regularly: it applies the requested
 * sample period, and each time the period runs out it prints the tree and starts a fresh root.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;

namespace LorleTor
{
    public class RDXBM : IDisposable
    {
        public string Label = "";

        /// <summary>
        /// Started in the constructor and not stopped here; OnBMEnd reads its elapsed values during
        /// Dispose, so the measured span runs from construction to disposal.
        /// </summary>
        public Stopwatch Watch = new Stopwatch();

        public RDXBM(string label)
        {
            Label = label;
            Watch.Start();

            ALVARIOBenchmarkManager.OnBMStart(this);
        }

        public void Dispose()
        {
            ALVARIOBenchmarkManager.OnBMEnd(this);
        }
    }

    public class ALVARIOBenchmarkManager
    {
        /// <summary>
        /// When false, OnBMStart, OnBMEnd and Update return at once, and Dump only prints a notice.
        /// </summary>
        public static bool EnableBM = true;

        private static GameTimerSimple _updateTimer;

        public static void OnBMStart(RDXBM bm)
        {
            if (!EnableBM)
                return;
            // With no sample period set, nothing is recorded and the tree stays at its empty root.
            if (SampleSec == 0)
                return;
            CBMData newData;
            // The same label under different parents gives separate nodes, so one label can appear
            // in several places in the report.
            if (_currentBMData.BMDatas.TryGetValue(bm.Label, out newData) == false)
            {
                newData = new CBMData(bm.Label, _currentBMData);
                _currentBMData.BMDatas.Add(bm.Label, newData);
            }
            _currentBMData = newData;
        }

        public static void OnBMEnd(RDXBM bm)
        {
            if (!EnableBM)
                return;
            if (SampleSec == 0)
                return;
            if (_currentBMData != null)
            {
                // Counts and totals keep adding up until Update replaces the root at the end of
                // the sample period.
                _currentBMData.TotalCnt++;
                _currentBMData.TotalMs += bm.Watch.ElapsedMilliseconds;
                _currentBMData.TotalTick += bm.Watch.ElapsedTicks;
                if (bm.Watch.ElapsedMilliseconds > _currentBMData.MaxMs)
                {
                    _currentBMData.MaxMs = bm.Watch.ElapsedMilliseconds;
                }
                if (bm.Watch.ElapsedTicks > _currentBMData.MaxTick)
                {
                    _currentBMData.MaxTick = bm.Watch.ElapsedTicks;
                }

                if (_currentBMData.Parent == null)
                {
                    WellaviaDebug.Log("WW");
                }
                // Moving to Parent restores the node that was current before the matching
                // OnBMStart.
                _currentBMData = _currentBMData.Parent;
            }
        }

        /// <summary>
        /// One node of the timing tree; the root has Depth 0 and no Parent, and each child's Depth
        /// is one more than its parent's.
        /// </summary>
        class CBMData
        {
            public int Depth = 0;
            public CBMData Parent = null;
            public string Label = "";
            public int TotalCnt = 0;
            public long TotalMs = 0;
            public long TotalTick = 0;
            public long MaxMs = 0;
            public long MaxTick = 0;
            public Dictionary<string, CBMData> BMDatas = new Dictionary<string, CBMData>();

            public CBMData(string label, CBMData parent)
            {
                Label = label;
                Parent = parent;
                if (Parent != null)
                {
                    Depth = parent.Depth + 1;
                }
            }

            /// <summary>
            /// Prints this node, then its children depth-first. A depth-1 node copies its totals
            /// into the static ParentTotal fields after printing itself, so each deeper node's
            /// percentage is measured against its depth-1 ancestor rather than its immediate
            /// parent.
            /// </summary>
            public void Dump()
            {
                DumpInner();
                if (Depth == 1)
                {
                    ParentTotalMs = TotalMs;
                    ParentTotalTick = TotalTick;
                }
                foreach (var item in BMDatas)
                {
                    item.Value.Dump();
                }
            }
            /// <summary>
            /// Builds the indent prefix with one plus sign per level: depth 3 gives "+++".
            /// </summary>
            private static string DepthStr(int depth)
            {
                string str = "";
                for (int i = 0; i < depth; i++)
                {
                    str += "+";
                }
                return (str);
            }

            public void DumpTitle()
            {
                WellaviaDebug.Info("===========================================================");
                StringBuilder stBuf = new StringBuilder();
                stBuf.AppendFormat("{0, -50} ", "Label");
                stBuf.AppendFormat("{0, 5} ", "Cnt");
                stBuf.AppendFormat("{0, 10} ", "Ms(Max)");
                stBuf.AppendFormat("{0, 6} ", "%");
                WellaviaDebug.Info(stBuf.ToString());
            }
            private void DumpInner()
            {
                if (Depth == 0)
                    return;

                StringBuilder stBuf = new StringBuilder();
                stBuf.AppendFormat("{0, -50} ", DepthStr(Depth) + Label);
                // Count and time are averaged per second over the sample period: with SampleSec 5,
                // TotalCnt 12 prints 2 and TotalMs 63 prints 12.
                stBuf.AppendFormat("{0, 5} ", (TotalCnt / (double)SampleSec).FloorToInt64());

                long ms = (TotalMs / (double)SampleSec).FloorToInt64();
                stBuf.AppendFormat("{0, 10} ", string.Format("{0}({1})", ms, MaxMs));
                // Percent stays 0 at depth 1. Below that it is this node's ticks over its depth-1
                // ancestor's ticks, capped at 100%: 30,000 of 120,000 ticks gives 25.0%.
                double percent = 0;
                if (Depth > 1 && ParentTotalTick > 0)
                {
                    if (ParentTotalTick >= TotalTick)
                    {
                        percent = TotalTick / (double)ParentTotalTick;
                    }
                    else
                    {
                        percent = 1.0d;
                    }
                }
                stBuf.AppendFormat("{0:0.0}% ", percent * 100);

                // Colour by share: dark gray when there is no share or under 10 ms per second;
                // plain when under 50% or when any single run took 100 ms or more; yellow under
                // 80%; red otherwise.
                if (percent <= 0 || ms < 10)
                {
                    WellaviaDebug.Info("[DarkGray]" + stBuf.ToString());
                }
                else
                {
                    if ((percent < 0.5) || (MaxMs >= 100))
                    {
                        WellaviaDebug.Info(stBuf.ToString());
                    }
                    else if (percent < 0.8)
                    {
                        WellaviaDebug.Info("[Yellow]" + stBuf.ToString());
                    }
                    else
                    {
                        WellaviaDebug.Info("[Red]" + stBuf.ToString());
                    }
                }
            }
            /// <summary>
            /// Shared by every node; written by Dump at depth 1 and read by DumpInner for deeper
            /// nodes.
            /// </summary>
            public static long ParentTotalMs = 0;
            public static long ParentTotalTick = 0;
        }

        private static CBMData _currentBMData = new CBMData("Root", null);
        public static int DesireSampleSec = 0;
        private static int _sampleSec = 0;
        /// <summary>
        /// A positive value is stored and the timer is initialised and reset with that many
        /// seconds. Zero or a negative value clears the timer and throws away the tree.
        /// </summary>
        private static int SampleSec
        {
            get { return (_sampleSec); }
            set
            {

                if (value > 0)
                {
                    _sampleSec = value;
                    if (_updateTimer == null)
                    {
                        _updateTimer = new GameTimerSimple();
                    }
                    _updateTimer.Init(_sampleSec, true);
                    _updateTimer.Reset();
                }
                else
                {
                    _sampleSec = 0;
                    _updateTimer = null;
                    _currentBMData = new CBMData("Root", null);
                }
            }
        }

        public static void Update()
        {
            if (!EnableBM)
                return;
            // Requests made through Dump take effect here, so a changed period restarts the timer
            // and a zero period discards collected data.
            if (DesireSampleSec != SampleSec)
            {
                SampleSec = DesireSampleSec;
            }
            if (_updateTimer == null)
                return;

            if (_updateTimer.IsTimeOut())
            {
                CBMData.ParentTotalMs = 0;
                _currentBMData.DumpTitle();
                _currentBMData.Dump();
                // A new root starts the next sample period from zero counts.
                _currentBMData = new CBMData("Root", null);
            }
        }

        public static void Dump(int sampleSec)
        {
            if (EnableBM == false)
            {
                WellaviaDebug.Info("ALVARIO BenchMark is not enable.");
                return;
            }
            // Only records the request; Update applies it on its next call.
            DesireSampleSec = sampleSec;
            if (DesireSampleSec > 0)
            {
                WellaviaDebug.Info("Enable BenchMark Dump every {0} sec.", DesireSampleSec);
            }
            else
            {
                WellaviaDebug.Info("Disable BenchMark Dump.");
            }
        }
    }
}
