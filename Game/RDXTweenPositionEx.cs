using System;
using UnityEngine;

/// <summary>
/// TweenPosition that can also arc up by ExtraYTo on the way, scale from 1 to ExtraScaleTo (x, y)
/// and turn to ExtraRotTo (set ones only)
/// </summary>
public class RDXTweenPositionEx : TweenPosition
{
    public Vector3 ExtraScaleTo;
    public Vector3 ExtraRotTo;
    public float ExtraYTo;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        base.OnUpdate(factor, isFinished);
        if (ExtraYTo != 0f)
        {
            Vector3 pos = transform.localPosition;
            transform.localPosition = new Vector3(pos.x, pos.y + (float)Math.Sin(factor * Math.PI) * ExtraYTo, pos.z);
        }
        if (ExtraScaleTo.x != 0f || ExtraScaleTo.y != 0f)
        {
            transform.localScale = new Vector3(ExtraScaleTo.x != 0f ? 1f + (ExtraScaleTo.x - 1f) * factor : 1f, ExtraScaleTo.y != 0f ? 1f + (ExtraScaleTo.y - 1f) * factor : 1f, 1f);
        }
        if (ExtraRotTo.x != 0f || ExtraRotTo.y != 0f || ExtraRotTo.z != 0f)
        {
            transform.localRotation = Quaternion.Euler(ExtraRotTo.x * factor, ExtraRotTo.y * factor, ExtraRotTo.z * factor);
        }
    }
}
