using System;
using LorleTor;

/// <summary>
/// The time something last happened; DurSec is the seconds since then (huge if never)
/// </summary>
public struct LastTime
{
    private DateTime _time;

    public LastTime(bool setNow)
    {
        _time = setNow ? ALVARIODateTime.Now : DateTime.MinValue;
    }

    public void SetNow()
    {
        _time = ALVARIODateTime.Now;
    }

    public float DurSec
    {
        get { return (float)(ALVARIODateTime.Now - _time).TotalSeconds; }
    }
}
