/*
 * Keeps three mapped light-ball animators on a leaderboard button in step with a computed show
 * flag, toggling their objects only when that flag changes; Reset clears the tracked state before
 * re-running the update.
 */
using UnityEngine;
using LorleTor;

public class LeaderBoardButton : UIButtonHolder
{
    [LorleTor.AutoMapping("LightBall00")]
    public Animator _aniLightBall00;

    [LorleTor.AutoMapping("LightBall01")]
    public Animator _aniLightBall01;

    [LorleTor.AutoMapping("LightBall02")]
    public Animator _aniLightBall02;

    /// <summary>
    /// Last visibility applied to the light balls, so OnUIUpdate skips SetActive calls when nothing
    /// changed.
    /// </summary>
    bool _lastShowLightBall;

    public void Reset()
    {
        if(_lastShowLightBall)
        {
            _lastShowLightBall = false;

            _aniLightBall00.gameObject.SetActive(false);
            _aniLightBall01.gameObject.SetActive(false);
            _aniLightBall02.gameObject.SetActive(false);
        }

        OnUIUpdate();
    }

    public void OnUIUpdate()
    {
        bool bShowLightBall = false;

        if(_lastShowLightBall != bShowLightBall)
        {
            _aniLightBall00.gameObject.SetActive(bShowLightBall);
            _aniLightBall01.gameObject.SetActive(bShowLightBall);
            _aniLightBall02.gameObject.SetActive(bShowLightBall);

            if(bShowLightBall)
            {
                // Start indices are set only when the balls switch to visible, right after their
                // objects are activated.
                _aniLightBall00.SetInteger("StartIndex", 0);
                _aniLightBall01.SetInteger("StartIndex", 2);
            }

            _lastShowLightBall = bShowLightBall;
        }
    }
}
