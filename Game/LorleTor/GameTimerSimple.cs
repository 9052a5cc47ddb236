/*
 * Counts down a duration in seconds against the wall clock, storing only a start time. Init sets
 * the duration and restarts; IsTimeOut and TimeLeft measure elapsed time, and a disabled timer
 * never times out and reports zero left.
 */
using System;
namespace LorleTor
{
    public class GameTimerSimple
    {
        public bool Enabled { get { return _enabled; } set { _enabled = value; } }

        private DateTime _startTime;
        private float _timeSet;
        private bool _resetAfterTimeOut;

        private bool _enabled = true;

        public GameTimerSimple()
        {

        }

        public void Init(float time, bool resetAfterTimeOut)
        {
            _enabled = true;
            _timeSet = time;
            _resetAfterTimeOut = resetAfterTimeOut;
            Reset();
        }

        public void Reset()
        {
            _startTime = DateTime.Now;
        }

        public void SetTimeOut()
        {
            // Backdating the start by the full duration makes the next IsTimeOut true.
            _startTime = DateTime.Now.AddSeconds(-_timeSet);
        }

        public double TimeLeft()
        {
            if(false == _enabled) return 0.0;

            TimeSpan span = DateTime.Now - _startTime;
            // E.g. 5 s set and 2 s elapsed returns 3; the result is never negative.
            if (_timeSet > span.TotalSeconds)
            {
                return _timeSet - span.TotalSeconds;
            }
            else
                return 0.0;
        }

        public bool IsTimeOut()
        {
            if(false == _enabled) return false;

            if ((DateTime.Now - _startTime).TotalSeconds >= _timeSet)
            {
                // The timeout is still reported; only the next countdown starts now.
                if (_resetAfterTimeOut)
                {
                    Reset();
                }
                return true;
            }
            return false;
        }

    }
}
