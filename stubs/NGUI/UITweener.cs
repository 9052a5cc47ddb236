// Stand-in for NGUI's UITweener, TweenPosition, TweenScale and TweenRotation (Tasharen NGUI). An enabled
// tweener moves its value from `from` to `to` over `duration` seconds of the player loop (UnityEngine.PlayerLoop),
// then disables itself and runs its onFinished delegates.
// A tweener starts disabled (as the prefab's tweens that wait for a PlayForward or `enabled = true`).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A tweener adds amountPerDelta times each frame's delta to a factor, with a negative sign after
/// PlayReverse, and passes the factor, clamped to 0..1, to the subclass's OnUpdate. Once the factor
/// leaves 0..1, it disables itself and runs onFinished with current set to itself.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    private static UITweener current;

    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private bool mStarted;
    private float mStartTime;
    private float mAmountPerDelta = 1000f;
    private float mFactor;

    protected UITweener() { enabled = false; }

    public float amountPerDelta
    {
        get
        {
            if (duration == 0f) return 1000f;
            if (mDuration != duration)
            {
                mDuration = duration;
                mAmountPerDelta = Mathf.Abs(1f / duration) * Mathf.Sign(mAmountPerDelta);
            }
            return mAmountPerDelta;
        }
    }
    private float mDuration;

    protected virtual void Update()
    {
        float delta = Time.deltaTime, time = Time.time;
        if (!mStarted)
        {
            delta = 0f;
            mStarted = true;
            mStartTime = time;
        }
        if (time < mStartTime) return;

        mFactor += duration == 0f ? 1f : amountPerDelta * delta;
        // Every run ends here once the factor leaves 0..1. NGUI's tweener also has Loop and
        // PingPong styles, which this stub lacks.
        if (duration == 0f || mFactor > 1f || mFactor < 0f)
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            if (current != this)
            {
                var before = current;
                current = this;
                var finished = onFinished;
                onFinished = new List<EventDelegate>();
                EventDelegate.Execute(finished);
                foreach (var ed in finished) if (!onFinished.Contains(ed)) onFinished.Add(ed);
                current = before;
            }
        }
        else Sample(mFactor, false);
    }

    public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }

    public void Sample(float factor, bool isFinished) { OnUpdate(Mathf.Clamp01(factor), isFinished); }

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    public void Play(bool forward)
    {
        mAmountPerDelta = Mathf.Abs(amountPerDelta);
        if (!forward) mAmountPerDelta = -mAmountPerDelta;
        enabled = true;
        Update();
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = amountPerDelta < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;

    protected override void OnUpdate(float factor, bool isFinished) { transform.localPosition = from * (1f - factor) + to * factor; }

    public void SetStartToCurrentValue() { from = transform.localPosition; }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished) { transform.localScale = from * (1f - factor) + to * factor; }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localRotation = Quaternion.Euler(Mathf.Lerp(from.x, to.x, factor), Mathf.Lerp(from.y, to.y, factor), Mathf.Lerp(from.z, to.z, factor));
    }
}
