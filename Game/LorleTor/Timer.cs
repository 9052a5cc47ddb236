/*
 * Timers kept in one static SkipSet, ordered by due time. Start queues a timer again with a new
 * due time. RunTimers removes every due timer under the lock, then re-arms repeating ones and
 * calls handlers outside the lock, so a handler may call Start.
 */
using System;
using System.Collections.Generic;

namespace LorleTor
{
  public delegate void TimersEventHandler(object sender);

  /// <summary>
  /// 主线程定时器: Start 后由 RunTimers (每帧) 在到期时触发 Handler
  /// </summary>
  public class Timer : IComparable
  {
    static SkipSet<Timer> _queue = new SkipSet<Timer>();
    static long _nextId = 0;

    public event TimersEventHandler Handler;

    long _id = System.Threading.Interlocked.Increment(ref _nextId);
    long _due;
    uint _delay;
    bool _repeat;
    bool _queued;

    public void Start(uint delayMs, bool repeat)
    {
      lock (_queue)
      {
        // The timer is removed before _due changes, because the set locates it by its current
        // order.
        if (_queued) _queue.Remove(this);
        _delay = delayMs;
        _repeat = repeat;
        _due = TickCounter.UpTime + delayMs;
        _queued = true;
        _queue.Add(this);
      }
    }

    public int CompareTo(object obj)
    {
      Timer other = (Timer)obj;
      int ret = _due.CompareTo(other._due);
      // The unique id breaks ties, so two timers due at the same tick never compare equal in the
      // set.
      return ret != 0 ? ret : _id.CompareTo(other._id);
    }

    /// <summary>
    /// 触发所有到期的定时器, 返回触发数
    /// </summary>
    public static int RunTimers()
    {
      long now = TickCounter.UpTime;
      List<Timer> due = null;
      Timer t;
      lock (_queue)
      {
        while (_queue.Min(out t) && t._due <= now)
        {
          _queue.Remove(t);
          t._queued = false;
          if (due == null) due = new List<Timer>();
          due.Add(t);
        }
      }
      if (due == null) return 0;

      foreach (Timer i in due)
      {
        // A repeating timer is re-armed from the current UpTime: with delay 100, due 1000 and a
        // run at 1030, the next due time is about 1130.
        if (i._repeat) i.Start(i._delay, true);
        if (i.Handler != null) i.Handler(i);
      }
      return due.Count;
    }
  }

  public class TimeoutData
  {
    public long Start;
    public long Timeout;
    public bool Repeat;
    public LinkedListNode<TimeoutData> Node;
    public event TimersEventHandler Handler;

    // false when no handler is left (cleared)
    public bool FireEvent()
    {
      // Copying the handler to a local keeps a concurrent ClearEvent from nulling it between the
      // test and the call.
      TimersEventHandler h = Handler;
      if (h == null) return false;
      h(this);
      return true;
    }

    public void ClearEvent()
    {
      Handler = null;
    }
  }
}
