/*
 * Gives a current time that can be shifted: setting Now stores the gap to the local clock in
 * seconds, and each later read adds that gap back to DateTime.Now.
 */
using System;

namespace LorleTor
{
  public class ALVARIODateTime
  {
    private static readonly ALVARIODateTime _instance; // rdx日期和时间

    private static double _dateTimeOffsetSec; //DateTime和系统对不上的时候，生成个offset

    static ALVARIODateTime()
    {
      _dateTimeOffsetSec = 0;
      _instance = new ALVARIODateTime();
    }

    private ALVARIODateTime()
    {
    }

    static public DateTime Now
    {
      get
      {
        if (_dateTimeOffsetSec == 0)
        {
          return DateTime.Now;
        }

        return DateTime.Now.AddSeconds(_dateTimeOffsetSec);
      }
      set
      {
        // Example: setting a time 30 seconds ahead stores 30, so every later read returns the
        // local time plus 30 seconds.
        _dateTimeOffsetSec = (value - DateTime.Now).TotalSeconds;
        WellaviaDebug.Log("offset:" + _dateTimeOffsetSec + " sec");
      }
    }
  } ;
}
