/*
 * Runs one-shot and repeating callbacks grouped by delay. SetTimeout and SetInterval wrap a
 * handler in a TimeoutData, and InsertTimer appends it to the ListTimer for that exact delay,
 * creating and starting one if none exists. When a ListTimer fires, ListOnTimeout calls
 * TryFireEvent, which fires each due entry from the head and re-arms for the next. A list that
 * empties is dropped from the shared timers dictionary.
 */
using System.Collections.Generic;

namespace LorleTor
{
  /// <summary>
  /// 定时器
  /// </summary>
  internal class ListTimer : Timer
  {
    /// <summary>
    /// Entries here share this delay and are appended in start order, so the head is normally the
    /// earliest due.
    /// </summary>
    int delay;
    LinkedList<TimeoutData> linkedList = null;

    public ListTimer(int delay)
    {
      linkedList = new LinkedList<TimeoutData>();
      this.delay = delay;
      Handler += TimeoutCallback;
      //启动定时器
      Start((uint)delay, false);
    }

    /// <summary>
    /// Routes the fire back through the dictionary using this list's delay.
    /// </summary>
    static void TimeoutCallback(object sender)
    {
      ListTimer from = (ListTimer)sender;

      //调用Timers.ListOnTimeout
      Timers.ListOnTimeout(from.delay);
    }

    ~ListTimer()
    {
    }

    public void Add(TimeoutData timeout)
    {
      timeout.Node = linkedList.AddLast(timeout);
    }

    /// <summary>
    /// Example: delay 100, head started at 1000, now 1060. Then 40 remain, the timer is re-armed
    /// for 40 and false is returned. Returns true once the list is empty.
    /// </summary>
    public bool TryFireEvent()
    {
      long now = TickCounter.UpTime;
      LinkedListNode<TimeoutData> node;

      //第一个计时器被触发
      while ((node = linkedList.First) != null)
      {
        TimeoutData timeout = node.Value;
        long past = now - timeout.Start;
        long remain = timeout.Timeout;

        //还没到达Timeout
        if (past < remain)
        {
          //启动定时器，定时器第二次触发时间
          Start((uint)(remain - past), false);

          //返回忙碌状态
          return false;
        }

        linkedList.Remove(node);

        //定时重复，计时器放入尾
        if (timeout.FireEvent() && timeout.Repeat)
        {
          timeout.Start = now;
          linkedList.AddLast(timeout.Node);
        }
        //单次计时器，设定删除Node
        else
        {
          timeout.Node = null;
        }
      }

      //返回闲着状态
      return true;
    }
  }

  /// <summary>
  /// Timer
  /// </summary>
  public static class Timers
  {
    /// <summary>
    /// SetTimeout
    /// </summary>
    /// <param name="delay"></param>
    /// <param name="handler"></param>
    /// <returns></returns>
    public static object SetTimeout(int delay, TimersEventHandler handler)
    {
      // Out-of-range delays such as 0 or -5 become 1.
      if (delay < 1 || delay >= int.MaxValue)
      {
        delay = 1;
      }

      //创建一个timeouts对象
      TimeoutData timeout = new TimeoutData();
      timeout.Timeout = delay;
      timeout.Repeat = false;
      timeout.Handler += handler;

      //插入到timers Map中
      InsertTimer(timeout, delay);

      return timeout;
    }

    /// <summary>
    /// RemoveTimeout
    /// </summary>
    /// <param name="timer"></param>
    public static void ClearTimeout(object timer)
    {
      // Any argument that is not a TimeoutData, null included, is ignored.
      TimeoutData timeout = timer as TimeoutData;

      if (timeout != null)
      {
        ClearTimer(timeout);
      }

      return;
    }

    /// <summary>
    /// SetInterval
    /// </summary>
    /// <param name="delay"></param>
    /// <param name="handler"></param>
    /// <returns></returns>
    public static object SetInterval(int delay, TimersEventHandler handler)
    {
      if (delay < 1 || delay >= int.MaxValue)
      {
        delay = 1;
      }

      //创建一个timeouts对象
      TimeoutData timeout = new TimeoutData();
      timeout.Timeout = delay;
      timeout.Repeat = true;
      timeout.Handler += handler;

      //插入到timers Map中
      InsertTimer(timeout, delay);

      return timeout;
    }

    /// <summary>
    /// RemoveInterval
    /// </summary>
    /// <param name="timer"></param>
    public static void ClearInterval(object timer)
    {
      TimeoutData timeout = timer as TimeoutData;

      if (timeout != null)
      {
        // Clearing Repeat keeps the entry from being re-appended after its next pass.
        timeout.Repeat = false;
        ClearTimer(timeout);
      }

      return;
    }

    public static void ListOnTimeout(int delay)
    {
      ListTimer timer;
      if (timers.TryGetValue(delay, out timer))
      {
        //处理定时器事件
        if (timer.TryFireEvent())
        {
          // Removed only once the list is empty, so a later insert with this delay creates and
          // starts a fresh ListTimer.
          timers.Remove(delay);
        }
      }
    }

    /// <summary>
    /// InsertTimer
    /// </summary>
    /// <param name="timeout"></param>
    /// <param name="delay"></param>
    static void InsertTimer(TimeoutData timeout, int delay)
    {
      //当前系统运行时间
      timeout.Start = TickCounter.UpTime;

      //有这个相同的定时delay
      ListTimer timer;
      if (timers.TryGetValue(delay, out timer))
      {
        //直接天插入到列表中
        timer.Add(timeout);
      }
      //没有要先创建定时器
      else
      {
        //根据delay创建定时器
        timer = new ListTimer(delay);
        //将timeout操作对象添加到定时器
        timer.Add(timeout);
        //放入到Map内
        timers.Add(delay, timer);
      }
    }

    /// <summary>
    /// ClearTimer
    /// </summary>
    /// <param name="timeout"></param>
    static void ClearTimer(TimeoutData timeout)
    {
      // The entry stays linked in its list until TryFireEvent reaches it.
      timeout.Start = 0;
      timeout.ClearEvent();
    }

    static Dictionary<int, ListTimer> timers = new Dictionary<int, ListTimer>();
  }
}
